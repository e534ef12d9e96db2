/*
 * Builds barcode labels from one of four master tables, and the kind in lab_syurui.Tag decides the
 * field captions, the group lists, the code lookups and the table named in every query. Chosen
 * field captions travel as column headers, from list_print to hyou through 書式設定 and on to
 * hyou_print through 印刷処理_Click, and print_実行 uses each header both as a master column name and as
 * the key for its printed prefix, so a caption, a database column and a print case must agree.
 * Extraction fills hyou from the uridata master, or, after a CSV import into a rebuilt trn_barmst
 * database, from barlist rows looked up in that master. Printing copies each hyou row once per
 * label, then the PrintPage handler draws label after label in millimetres and keeps print_cunt,
 * print_y and print_x on the form between pages. Layouts are saved and loaded as rows of the
 * bar_print table, and a Tag of "1" on several controls stops their own change handlers while code
 * updates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ADODB;
using ADOX;

namespace hanbai200
{
    /// <summary>
    /// Barcode label printing screen. Tab 1 picks the master kind, kept in lab_syurui.Tag as the
    /// table name (kokyaku, siiresaki, syain, syouhin). Tab 2 picks up to six fields and the sheet
    /// layout. Tab 3 extracts records into hyou and prints them through hyou_print.
    /// </summary>
    public class bar_print : System.Windows.Forms.Form
    {
        public int record_su, record_retu;
        /// <summary>
        /// Adds one for each page print_実行 draws.
        /// </summary>
        public int page_su;
        /// <summary>
        /// Index of the next hyou_print row to print. It lives on the form because PrintPage is
        /// raised once per page, and the count must carry over between pages.
        /// </summary>
        public int print_cunt;
        /// <summary>
        /// Label cell (row, column, both 1-based) where the current page starts. Only the first
        /// page can start mid-sheet; later pages reset both to 1.
        /// </summary>
        public int print_y, print_x;
        /// <summary>
        /// Number of label rows and columns on one sheet, copied from cb_row and cb_col when
        /// printing starts.
        /// </summary>
        public int print_row, print_col;
        public String pr_mstname = "";
        public String pr_date_time = "";
        /// <summary>
        /// One PrinterSettings object is shared by the dialog and the document, so the printer
        /// picked last time is offered again.
        /// </summary>
        System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
        /// <summary>
        /// Designer component container, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region コントロールスタート

        
        /// <summary>
        /// InitializeComponent creates every control and wires the shared handlers. The lists stay
        /// unfilled until bar_print_Load calls 初期設定, so code that needs the field or layout lists
        /// must run after Load.
        /// </summary>
        public bar_print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer fills list_print with fixed items. 初期設定 reaches 項目リスト作成, which clears them
        /// before tab 2 is shown.
        /// </summary>
        private void bar_print_Load(object sender, EventArgs e)
        {
            初期設定();
        }

        private void bt_syu_kokyaku_Click(object sender, EventArgs e)
        {
            // Range bounds are sort numbers from the previous kind's master, and group codes
            // belong to its gl rows, so both are cleared before the kind changes.
            入力クリア();
            // Branches on the button name, so the four kind buttons share this handler. A renamed
            // button would leave the kind unchanged.
            switch (System.Convert.ToString(((System.Windows.Forms.Button)sender).Name))
            {
                case "bt_syu_kokyaku":
                    lab_syurui.Text = "顧客";
                    lab_syurui.Tag = "kokyaku";
                    break;
                case "bt_syu_siiresaki":
                    lab_syurui.Text = "仕入先";
                    lab_syurui.Tag = "siiresaki";
                    break;
                case "bt_syu_syain":
                    lab_syurui.Text = "社員";
                    lab_syurui.Tag = "syain";
                    break;
                case "bt_syu_syouhin":
                    lab_syurui.Text = "商品";
                    lab_syurui.Tag = "syouhin";
                    break;
            
            }
            // The field list depends on the kind, so it is rebuilt after the Tag changes. This
            // also empties list_print, which drops fields picked for the previous kind.
            項目リスト作成();
            // Moving to tab 2 does not rebuild the grid; 書式設定 runs only when tab 3 is selected.
            tb_con.SelectedTab = pg2;
        }

        /// <summary>
        /// Empties the chosen fields. 数量表示処理 then finds zero items and hides all six size boxes.
        /// </summary>
        private void ct_cls_Click(object sender, EventArgs e)
        {
            list_print.Items.Clear();
            数量表示処理();
        }

        /// <summary>
        /// Each click appends the clicked caption to the end of list_print, so list order is slot
        /// order: the first pick goes to hyou column 4 and size box 01. A caption already chosen
        /// can be added again, and it then takes another slot.
        /// </summary>
        private void list_koumoku_Click(object sender, EventArgs e)
        {
            // Six is the hard limit because hyou has exactly six field columns (4 to 9) and there
            // are six size combo boxes.
            if (list_print.Items.Count >= 6)
            {
                System.Windows.Forms.MessageBox.Show("これ以上追加できません(最大6項目までです)", "項目オーバー", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            // Convert.ToString turns a null SelectedItem, such as after a click below the last
            // item, into "", which the check below rejects.
            string get_text = System.Convert.ToString(list_koumoku.SelectedItem);
            if (get_text != "" && get_text != null)
            {
                list_print.Items.Add(get_text);
                // Showing the new slot's size box also resets every visible box to 12.
                数量表示処理();
            }
        }

        /// <summary>
        /// Clicking a chosen field removes it.
        /// </summary>
        private void list_print_SelectedIndexChanged(object sender, EventArgs e)
        {
            string get_text = System.Convert.ToString(list_print.SelectedItem);
            // Read before RemoveAt, because removing the item changes SelectedIndex.
            int get_index = System.Convert.ToInt16(list_print.SelectedIndex);
            if (get_text != "" && get_text != null)
            {
                // RemoveAt changes the selection and raises this event again. SelectedItem is then
                // null, which Convert.ToString turns into "", so the guard stops a second removal.
                list_print.Items.RemoveAt(get_index);
                数量表示処理();
            }
        }

        /// <summary>
        /// Shows one size box per chosen field, in list order, and resets every shown box to 12
        /// points. Any size chosen earlier is lost whenever a field is added or removed. The items
        /// are the strings "1" to "48", so "12" is set as a string to match.
        /// </summary>
        private void 数量表示処理()
        {
            // All six are hidden first, and then boxes 01 to N are shown for N chosen fields.
            // Example: with 2 fields, boxes 01 and 02 show 12 and boxes 03 to 06 are hidden.
            // print_実行 still reads the hidden boxes, but only for slots whose header is empty,
            // where nothing is drawn.
            cb_size_01.Visible = false;
            cb_size_02.Visible = false;
            cb_size_03.Visible = false;
            cb_size_04.Visible = false;
            cb_size_05.Visible = false;
            cb_size_06.Visible = false;
            if (list_print.Items.Count >= 1)
            {
                cb_size_01.SelectedItem = "12";
                cb_size_01.Visible = true;
            }

            if (list_print.Items.Count >= 2)
            {
                cb_size_02.SelectedItem = "12";
                cb_size_02.Visible = true;
            }
            if (list_print.Items.Count >= 3)
            {
                cb_size_03.SelectedItem = "12";
                cb_size_03.Visible = true;
            }
            if (list_print.Items.Count >= 4)
            {
                cb_size_04.SelectedItem = "12";
                cb_size_04.Visible = true;
            }
            if (list_print.Items.Count >= 5)
            {
                cb_size_05.SelectedItem = "12";
                cb_size_05.Visible = true;
            }
            if (list_print.Items.Count >= 6)
            {
                cb_size_06.SelectedItem = "12";
                cb_size_06.Visible = true;
            }
        }

        /// <summary>
        /// F1 opens the master lookup dialog; Return moves between the start and end code boxes.
        /// </summary>
        private void txt_stcd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The lookup flag starts as the kind's table name from lab_syurui.Tag.
            String get_obu = System.Convert.ToString(lab_syurui.Tag);
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // Products are looked up under the flag "urisyouhin" rather than the table name.
                if (get_obu == "syouhin")
                {
                    get_obu = "urisyouhin";
                }
                // The flag is stored in clfun before ShowDialog, and the choice is read from
                // clfun.MasterTable after ShowDialog returns, so the two screens exchange the
                // choice through clfun members.
                kenmst wind_kenmst = new kenmst();
                clfun.KenMasterFlag = get_obu;
                wind_kenmst.ShowDialog();


                // clfun.MasterTable holds the result of the last lookup, and index 1 is the code.
                // An empty code means the dialog closed without a choice, and the box is left as
                // it is.
                if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                {
                    ((System.Windows.Forms.TextBox)sender).Text = clfun.MasterTable[1];
                    // Runs the Leave logic directly so the name label and the sort-number Tag are
                    // filled as if the user had typed the code.
                    txt_stcd_Leave(sender, e);
                }
            }
            // Return swaps focus between the two code boxes. Moving focus raises Leave on the box
            // being left, so the typed code is resolved at that moment.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name) == "txt_encd")
                {
                    txt_stcd.Focus();
                }
                else
                {
                    txt_encd.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by cb_gl1 and cb_gl2: choosing a group refills the next level's list. Each item
        /// is a name padded to 40 characters followed by a two-digit code. Substring(40, 2) reads
        /// the code back, so names are expected to fit in 40 characters.
        /// </summary>
        private void cb_gl1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Codes of levels with no selection stay 0.
            int wk_cb_index;
            int hairetu_su;
            int set_gl1 = 0;
            int set_gl2 = 0;
            int set_gl3 = 0;

            // Kind number stored in gl.区分: 1 customer, 2 supplier, 3 product, 4 staff. The same
            // mapping appears in 書式設定_初期グループ, and the two must stay in step.
            int ku_bn = 0;
            //区分名称取得
            string get_ku_name = System.Convert.ToString(lab_syurui.Tag);
            // A Tag outside the four kinds leaves ku_bn at 0, and the gl query then matches kind
            // 0.
            switch (get_ku_name)
            {
                case "kokyaku":
                    ku_bn = 1;
                    break;
                case "siiresaki":
                    ku_bn = 2;
                    break;
                case "syouhin":
                    ku_bn = 3;
                    break;
                case "syain":
                    ku_bn = 4;
                    break;
            }

            // Both named cases read all three current selections, whichever box raised the event.
            switch (System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name))
            {
                case "cb_gl1":
                case "cb_gl2":
                    //処理するコンボボックスが第２グループ以下の時は選択のグループをセットする

                    System.Convert.ToInt16(System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).SelectedItem).Substring(40, 2));

                    // Reads characters 40 and 41 of the selected item, so an item ending in "07"
                    // gives 7, and the blank entry's "00" gives 0.
                    if (cb_gl1.SelectedIndex != -1)
                    {
                        //第１グループのコード取得
                        set_gl1 = System.Convert.ToInt16(System.Convert.ToString(cb_gl1.SelectedItem).Substring(40, 2));
                    }
                    if (cb_gl2.SelectedIndex != -1)
                    {
                        //第２グループのコード取得
                        set_gl2 = System.Convert.ToInt16(System.Convert.ToString(cb_gl2.SelectedItem).Substring(40, 2));
                    }
                    if (cb_gl3.SelectedIndex != -1)
                    {
                        //第３グループのコード取得
                        set_gl3 = System.Convert.ToInt16(System.Convert.ToString(cb_gl3.SelectedItem).Substring(40, 2));
                    }
                    break;
            }

            //処理するコンボボックスのグループコードを取得
            wk_cb_index = System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name).Length;
            // The level comes from the last character of the control name: "cb_gl1" gives 1 and
            // "cb_gl2" gives 2.
            hairetu_su = System.Convert.ToInt16(System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name).Substring(wk_cb_index - 1, 1));
            if (hairetu_su == 3)
            {
                //処理するコンボボックスが第３グループの場合は処理終了
                return;
            }
            //該当グループ情報を連想配列に取得
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            // A new connection to uridata is opened for each selection and closed after the lower
            // list is filled.
            db_cn.Open(clfun.f_dbpro("uridata"));
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            // Client-side cursor with a static, read-only set, because the rows are only read
            // forward once here.
            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            string sql = "";

            switch (hairetu_su)
            {

                // gl holds all three levels in one table. A level-2 row has GL2 set and GL3 = 0; a
                // level-3 row has both set. Example: kind 3 with GL1 = 5 lists the rows 3/5/x/0.
                case 1:
                    //第１グループの中身を検索
                    sql = "select * from gl where 区分=" + ku_bn + " and GL1 =" + set_gl1 + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    //第２グループの中身を検索
                    sql = "select * from gl where 区分=" + ku_bn + " and GL1 =" + set_gl1 + " and GL2=" + set_gl2 + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
            }
            // Example: with ku_bn 1 and set_gl1 2, the case 1 query lists the level-2 rows of kind
            // 1 under group 2, ordered by their codes.
            db_rs.Open(sql, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            switch (System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name))
            {

                // Lower levels are cleared before refilling so a previously chosen child cannot
                // survive under a new parent. Each list starts with a blank entry coded "00",
                // which the extraction treats as no filter.
                case "cb_gl1":
                    //処理するコンボボックスが第１グループの場合は第２、第３はクリアー
                    cb_gl2.Items.Clear();
                    cb_gl3.Items.Clear();
                    //何も無い状態をあらかじめセットする
                    cb_gl2.Items.Add(" ".PadRight(40, ' ') + "00");
                    cb_gl3.Items.Add(" ".PadRight(40, ' ') + "00");
                    // Leaving the lower boxes unselected, rather than on the blank entry, means
                    // マスターリスト抽出 sees SelectedIndex −1 and adds no filter for those levels.
                    cb_gl2.SelectedIndex = -1;
                    cb_gl3.SelectedIndex = -1;
                    break;
                case "cb_gl2":
                    cb_gl3.Items.Clear();
                    //何も無い状態をあらかじめセットする
                    cb_gl3.Items.Add(" ".PadRight(40, ' ') + "00");
                    cb_gl3.SelectedIndex = -1;
                    break;
            }

            string get_name = "";
            string get_gl2 = "";
            string get_gl3 = "";

            // Items follow the ORDER BY, so the lower list is sorted by group code after its blank
            // entry.
            while (!db_rs.EOF)
            {
                //コード取得
                get_name = System.Convert.ToString(db_rs.Fields["名称"].Value);
                get_gl2 = System.Convert.ToString(db_rs.Fields["GL2"].Value);
                get_gl3 = System.Convert.ToString(db_rs.Fields["GL3"].Value);
                switch (System.Convert.ToString(((System.Windows.Forms.ComboBox)sender).Name))
                {

                    case "cb_gl1":
                        // The code is zero-padded to two digits so it always occupies positions
                        // 40–41; for example, GL2 = 7 becomes "07".
                        cb_gl2.Items.Add(System.Convert.ToString(get_name + "").PadRight(40, ' ') + System.Convert.ToString(get_gl2).PadLeft(2, '0'));
                        cb_gl2.SelectedIndex = -1;
                        break;
                    case "cb_gl2":
                        // For cb_gl2 the child code is GL3, so the items carry the level-3 code.
                        cb_gl3.Items.Add(System.Convert.ToString(get_name + "").PadRight(40, ' ') + System.Convert.ToString(get_gl3).PadLeft(2, '0'));
                        cb_gl3.SelectedIndex = -1;
                        break;
                }
                db_rs.MoveNext();

            }
            // Recordset first, then connection, the reverse of the order they were opened.
            db_rs.Close();
            db_cn.Close();
        }

        /// <summary>
        /// On entering a layout box, the text is normalised through clfun.Val and fully selected,
        /// so typing replaces the old value.
        /// </summary>
        private void txt_tate_Enter(object sender, EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).Text = clfun.Val(((System.Windows.Forms.TextBox)sender).Text);
            ((System.Windows.Forms.TextBox)sender).SelectionStart = 0;
            ((System.Windows.Forms.TextBox)sender).SelectionLength = ((System.Windows.Forms.TextBox)sender).Text.Length;
        }

        /// <summary>
        /// Shared by the layout text boxes, cb_row, cb_col and cb_name. Return moves to the next
        /// tab stop in tab order and wraps past the last one, as Tab does.
        /// </summary>
        private void txt_tate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Shared key filter for all layout boxes. clfun.キー判定 gets the key, two numeric arguments,
        /// the current text and the selection; a result of 0 sets Handled, so the key is not
        /// entered into the box.
        /// </summary>
        private void txt_priichi_ue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.キー判定(e.KeyChar, 1, 1, ((System.Windows.Forms.TextBox)sender).Text, ((System.Windows.Forms.TextBox)sender).SelectionStart, ((System.Windows.Forms.TextBox)sender).SelectionLength) == 0)
            {
                e.Handled = true;
            }
        }

        private void bt_pg_print_Click(object sender, EventArgs e)
        {
            // Selecting pg3 raises tb_con.SelectedIndexChanged, which rebuilds the grid through
            // 書式設定.
            tb_con.SelectedTab = pg3;
        }

        /// <summary>
        /// The third tab is rebuilt on every visit, so field and layout changes made on tab 2 reach
        /// the grid. The tab is matched by its caption text.
        /// </summary>
        private void tb_con_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each visit to pg3 resets hyou to a single row, so rows extracted earlier and any
            // edited counts are lost when the user leaves tab 3 and comes back.
            if (System.Convert.ToString(tb_con.SelectedTab.Text) == "抽出・印刷実行")
            {
                書式設定();
            }
        }

        /// <summary>
        /// Resolves a typed code against the chosen master. On success, the box shows the stored
        /// code, the label shows its name, and Tag gets MasterTable[15], which the extraction uses
        /// as the sort-number bound. On failure, all three are cleared so no stale bound is
        /// applied.
        /// </summary>
        private void txt_stcd_Leave(object sender, EventArgs e)
        {
            // The master queried is the kind held in lab_syurui.Tag.
            string get_obu = System.Convert.ToString(lab_syurui.Tag);
            string get_cd = System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Text);
            // With the box empty, only the Tag is cleared, so the bound disappears from the next
            // extraction; the name label is not touched on this path.
            if (get_cd == "" || get_cd == null)
            {
                ((System.Windows.Forms.TextBox)sender).Tag = "";
                return;
            }
            switch (get_obu)
            {
                case "kokyaku":
                    clfun.マスター取得("kokyaku", get_cd, "ソート番号");
                    break;
                case "siiresaki":
                    clfun.マスター取得("siiresaki", get_cd, "ソート番号");
                    break;
                case "syain":
                    clfun.マスター取得("syain", get_cd, "ソート番号");
                    break;
                case "syouhin":
                    clfun.マスター取得("syouhin", get_cd, "ソート番号");
                    break;
            }
            // The lookup result is read from clfun.MasterTable, where an empty index 1 means no
            // record matched the code.
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                // The sender's name decides which box, label and Tag are written, so one handler
                // serves both ends of the range.
                if (System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name) == "txt_stcd")
                {
                    txt_stcd.Text = clfun.MasterTable[1];
                    lab_st_name.Text = clfun.MasterTable[2];
                    txt_stcd.Tag = clfun.MasterTable[15];
                }
                else
                {
                    txt_encd.Text = clfun.MasterTable[1];
                    lab_en_name.Text = clfun.MasterTable[2];
                    txt_encd.Tag = clfun.MasterTable[15];
                }
            }
            else
            {
                if (System.Convert.ToString(((System.Windows.Forms.TextBox)sender).Name) == "txt_stcd")
                {
                    txt_stcd.Text = ""; lab_st_name.Text = ""; txt_stcd.Tag = "";
                }
                else
                {
                    txt_encd.Text = ""; lab_en_name.Text = ""; txt_encd.Tag = "";
                }
            }
        }

        /// <summary>
        /// Customer is the default kind until a button on tab 1 is pressed.
        /// </summary>
        private void 初期設定()
        {
            // Sets the same Text and Tag as the customer button, so the lists built next match the
            // customer kind.
            lab_syurui.Text = "顧客";
            lab_syurui.Tag = "kokyaku";
            項目リスト作成();
            升数リスト作成();
            // An empty argument fills the layout list without selecting any saved layout.
            設定ファイル一覧読込("");
            // Opens 100 pixels right of and below the form that was active when this one loaded.
            // Form.ActiveForm must be non-null at this point.
            Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 100, System.Windows.Forms.Form.ActiveForm.Location.Y + 100);
        }

        #region グループ検索


        /// <summary>
        /// Fills cb_gl1 with the level-1 groups of the current kind and resets the lower levels to
        /// just their blank "00" entry.
        /// </summary>
        private void 書式設定_初期グループ()
        {

            // Kind number for gl.区分, chosen from the table name in the Tag.
            int ku_bn = 0;
            //区分名称取得
            string get_ku_name = System.Convert.ToString(lab_syurui.Tag);
            switch (get_ku_name)
            {
                case "kokyaku":
                    ku_bn = 1;
                    break;
                case "siiresaki":
                    ku_bn = 2;
                    break;
                case "syouhin":
                    ku_bn = 3;
                    break;
                case "syain":
                    ku_bn = 4;
                    break;
            }

            //すべてのコンボボックスをブランクにする。
            cb_gl1.Items.Clear(); cb_gl2.Items.Clear(); cb_gl3.Items.Clear(); 



            //一行目に何も無い状態をあらかじめセットする
            cb_gl1.Items.Add(" ".PadRight(40, ' ') + "00");
            // Each list starts with its blank "00" entry, and the level-2 and level-3 lists keep
            // only that entry until a parent group is chosen.
            cb_gl2.Items.Add(" ".PadRight(40, ' ') + "00");
            cb_gl3.Items.Add(" ".PadRight(40, ' ') + "00");



            //該当区分のグループ情報を連想配列に取得
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            // Opened and closed within this method.
            db_cn.Open(clfun.f_dbpro("uridata"));
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Level-1 rows are those with GL1 set and GL2 = GL3 = 0.
            string sql = "select * from gl where 区分=" + ku_bn + " and GL1 <>0 and GL2=0 and GL3=0 order by 区分 asc,GL1 asc";
            // Static, read-only, client-side set; its rows are read once in code order.
            db_rs.Open(sql, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            string get_name = "";
            int get_gl1;

            // Each level-1 row becomes one item: the name padded to 40 characters, then GL1 padded
            // to two digits.
            while (!db_rs.EOF)
            {
                //コード取得
                int get_ku = System.Convert.ToInt16(db_rs.Fields["区分"].Value);
                //名称取得
                get_name = System.Convert.ToString(db_rs.Fields["名称"].Value);
                get_gl1 = System.Convert.ToInt16(db_rs.Fields["GL1"].Value);
                // Example: a row with GL1 = 3 gives an item whose characters 40–41 are "03", which
                // cb_gl1_SelectionChangeCommitted and マスターリスト抽出 read back with Substring(40, 2).
                cb_gl1.Items.Add(System.Convert.ToString(get_name + "").PadRight(40, ' ') + System.Convert.ToString(get_gl1).PadLeft(2, '0'));

                db_rs.MoveNext();

            }
            db_rs.Close();
            db_cn.Close();

            // Nothing is selected after filling, so no group filter applies until the user picks
            // one.
            cb_gl1.SelectedIndex = -1;
            // The "00" entries stay in the lists but are not selected.
            cb_gl2.SelectedIndex = -1;
            cb_gl3.SelectedIndex = -1;


        }
        #endregion

        #region 縦数、横数作成処理

        /// <summary>
        /// Sheets can have 1 to 15 rows and columns. Each item's index is its value − 1, which
        /// 設定ファイル明細読取 relies on when restoring a saved layout.
        /// </summary>
        private void 升数リスト作成()
        {
            cb_row.Items.Clear();
            cb_row.Items.Clear();
            for (int i = 1; i <= 15; i++)
            {
                cb_row.Items.Add(System.Convert.ToString(i));
            }
            for (int i = 1; i <= 15; i++)
            {
                cb_col.Items.Add(System.Convert.ToString(i));

            }
            // A new form starts on a 1 by 1 sheet.
            cb_row.SelectedIndex = 0;
            cb_col.SelectedIndex = 0;
        }
        #endregion

        #region 印刷項目リスト作成

        /// <summary>
        /// The captions added here are also the column names read from the master tables in
        /// マスターリスト抽出, and the keys print_実行 switches on. Each caption must match its database
        /// column and the print switch exactly.
        /// </summary>
        private void 項目リスト作成()
        {
            // Both lists are emptied, so switching kinds drops the fields chosen for the previous
            // one. 数量表示処理 is not called here, so the size boxes keep their visibility until a
            // field is added or removed.
            list_koumoku.Items.Clear();
            list_print.Items.Clear();
            switch (System.Convert.ToString(lab_syurui.Tag))
            {
                // Captions for customers; the first two also fill grid columns 1 and 2 in
                // マスターリスト抽出.
                case "kokyaku":
                    list_koumoku.Items.Add("顧客番号");
                    list_koumoku.Items.Add("顧客名");
                    list_koumoku.Items.Add("正式名");
                    list_koumoku.Items.Add("バーコード番号");
                    break;
                case "siiresaki":
                    list_koumoku.Items.Add("仕入先番号");
                    list_koumoku.Items.Add("仕入先名");
                    list_koumoku.Items.Add("正式名");
                    list_koumoku.Items.Add("バーコード番号");
                    break;
                case "syain":
                    list_koumoku.Items.Add("社員番号");
                    list_koumoku.Items.Add("社員名");
                    // Staff have no formal-name field.
                    list_koumoku.Items.Add("バーコード番号");
                    break;
                case "syouhin":
                    list_koumoku.Items.Add("商品番号");
                    list_koumoku.Items.Add("商品名");
                    // Only products offer price fields, which matches the tax join that マスターリスト抽出
                    // adds only for products.
                    list_koumoku.Items.Add("販売単価税抜");
                    list_koumoku.Items.Add("販売単価税込");
                    list_koumoku.Items.Add("仕入単価税抜");
                    list_koumoku.Items.Add("仕入単価税込");
                    list_koumoku.Items.Add("バーコード番号");
                    break;
            }
            //印刷枚数
            cb_cg_su.Items.Clear();
            // The per-row label count editor offers 1 to 80. Typed values outside this list are
            // still accepted through TextChanged.
            for (int i = 1; i <= 80; i++)
            {
                // Items are strings, matching the text that hyou_CellClick selects from the count
                // cell.
                cb_cg_su.Items.Add(System.Convert.ToString(i));
            }

            //文字サイズ
            cb_size_01.Items.Clear();
            cb_size_02.Items.Clear();
            cb_size_03.Items.Clear();
            cb_size_04.Items.Clear();
            cb_size_05.Items.Clear();
            cb_size_06.Items.Clear();
            // Font sizes run from 1 to 48 points for each of the six field slots.
            for (int i = 1; i <= 48; i++)
            {
                // All six boxes get the same 48 items in one loop.
                cb_size_01.Items.Add(System.Convert.ToString(i));
                cb_size_02.Items.Add(System.Convert.ToString(i));
                cb_size_03.Items.Add(System.Convert.ToString(i));
                cb_size_04.Items.Add(System.Convert.ToString(i));
                cb_size_05.Items.Add(System.Convert.ToString(i));
                cb_size_06.Items.Add(System.Convert.ToString(i));
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the extraction grid. The column layout is fixed: 0 count, 1 code, 2 name, 3
        /// size (hidden), and 4–9 the chosen fields in list_print order. An empty header marks an
        /// unused field slot, and later code relies on that.
        /// </summary>
        private void 書式設定()
        {
            //項目グリッドの書式設定    
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

            // 表Ｙ位置取得 uses this header height and RowTemplate.Height to place the count editor over
            // a row, so changing either one also moves the editor.
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;

                                       //リサイズ（横幅の幅調整）を不可にする
            hyou.AllowUserToResizeColumns = false;

            //リサイズ（縦幅の幅調整）を不可にする
            hyou.AllowUserToResizeRows = false;

            // Cells cannot be typed into, so counts change only through the cb_cg_su overlay.
            hyou.ReadOnly = true;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //反転色を設定
            hyou.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            //行選択に切り替える
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //列数の指定
            hyou.ColumnCount = 10;



            //初期行数設定
            hyou.RowCount = 1;
            //スクロールバーの指定
            hyou.ScrollBars = System.Windows.Forms.ScrollBars.Both;

            //左端の非表示指定
            hyou.RowHeadersVisible = false;


            //列の幅指定
            hyou.Columns[0].Width = 50; //枚数
            // Only columns 0 to 2 are shown to the user; the rest hold data used for printing.
            hyou.Columns[1].Width = 100; //番号
            hyou.Columns[2].Width = 200; //名称

            // Hidden columns keep their values, and 印刷処理_Click copies all ten into hyou_print.
            hyou.Columns[3].Visible = false; //サイズ
            hyou.Columns[4].Visible = false; //Ｆ１
            hyou.Columns[5].Visible = false; //Ｆ２
            hyou.Columns[6].Visible = false; //Ｆ３
            hyou.Columns[7].Visible = false; //Ｆ４
            hyou.Columns[8].Visible = false; //Ｆ５
            hyou.Columns[9].Visible = false; //Ｆ６

            //見出し

            hyou.Columns[0].HeaderText = "枚数";
            hyou.Columns[1].HeaderText = "番号";
            hyou.Columns[2].HeaderText = "名称";
            hyou.Columns[3].HeaderText = "サイズ";

            // Headers of unused slots are set to "" so fields dropped since the last visit do not
            // linger.
            for (int i = 0; i < 6; i++)
            {
                // Example: with two chosen fields, headers 4 and 5 get their captions and headers
                // 6 to 9 become empty.
                hyou.Columns[i + 4].HeaderText = "";
                if (i < list_print.Items.Count)
                {

                    hyou.Columns[i + 4].HeaderText = System.Convert.ToString(list_print.Items[i]);
                }
            }

            // Count column text is aligned left.
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //見出しを中央寄せ
            foreach (DataGridViewColumn column_wk in hyou.Columns)
            {
                // Sorting is switched off, so the grid keeps the extraction order that 印刷処理_Click
                // follows when copying rows.
                column_wk.SortMode = DataGridViewColumnSortMode.NotSortable;
                column_wk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // The count editor handlers read CurrentCell.RowIndex, so a current cell is set on the
            // one empty row.
            hyou.CurrentCell = this.hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;

            // Rebuilding the group lists also drops any group filter chosen on an earlier visit.
            書式設定_初期グループ();

            // Start-position choices are limited to the sheet size. For example, 3 rows by 2
            // columns gives 1–3 "from top" and 1–2 "from left".
            int col_su = System.Convert.ToInt16(clfun.Val(cb_row.SelectedItem));
            // Despite the names, col_su is the row count from cb_row and row_su is the column
            // count from cb_col.
            int row_su = System.Convert.ToInt16(clfun.Val(cb_col.SelectedItem));

            // The start lists are rebuilt on every visit, so a sheet-size change on tab 2 shows up
            // here.
            cb_st_row.Items.Clear();
            cb_st_col.Items.Clear();

            for (int i = 1; i <= col_su; i++)
            {
                cb_st_row.Items.Add(System.Convert.ToString(i));

            }
            for (int i = 1; i <= row_su; i++)
            {
                cb_st_col.Items.Add(System.Convert.ToString(i));
            }
            // Printing starts at the top-left cell unless the user picks another.
            cb_st_row.SelectedIndex = 0;
            cb_st_col.SelectedIndex = 0;

            //印刷先表示プロパティ設定
            hyou_print.ColumnCount = 10;
            // hyou_print is the hidden, expanded copy used for printing; it is reset to one empty
            // row here.
            hyou_print.RowCount = 1;
            // Every cell of the single row is set to "", so no values from an earlier job remain.
            for (int i = 0; i <= hyou_print.ColumnCount - 1; i++)
            {
                hyou_print[i, 0].Value = "";
            }

            //印刷ペインを隠す
            pl_print.Visible = false;
            //枚数変更部品
            cb_cg_su.Tag = "1";
            // The Tag of "1" set just above makes the editor's handlers ignore this change; the
            // empty Tag afterwards re-enables them.
            cb_cg_su.Visible = false;
            cb_cg_su.Tag = "";

            cb_cg_size.Tag = "1";
            cb_cg_size.Visible = false;
            cb_cg_size.Tag = "0";

            // The \r puts the button caption on two lines.
            switch (System.Convert.ToString(lab_syurui.Tag))
            {
                // The caption names the code column of the current kind, which the imported codes
                // are matched against.
                case "kokyaku":
                    bt_csv_syoulist.Text = "顧客番号\rCSV読取り";
                    break;
                case "siiresaki":
                    bt_csv_syoulist.Text = "仕入先番号\rCSV読取り";
                    break;
                case "syain":
                    bt_csv_syoulist.Text = "社員番号\rCSV読取り";
                    break;
                case "syouhin":
                    bt_csv_syoulist.Text = "商品番号\rCSV読取り";
                    break;
            }
        }

        /// <summary>
        /// Clearing the Tags as well as the text removes the code-range bounds from the next
        /// extraction.
        /// </summary>
        private void 入力クリア()
        {
            // Codes, their names and the sort-number Tags are all emptied.
            txt_stcd.Text = ""; lab_st_name.Text = ""; txt_stcd.Tag = "";
            txt_encd.Text = ""; lab_en_name.Text = ""; txt_encd.Tag = "";
            // −1 leaves even the blank "00" entries unselected.
            cb_gl1.SelectedIndex = -1;
            cb_gl2.SelectedIndex = -1;
            cb_gl3.SelectedIndex = -1;
        }
        #endregion

        #region コントロールエンド

        /// <summary>
        /// Two modes. From the button, bt_csv_syoulist.Tag is empty, and every master record
        /// matching the code range and groups is listed once. From CSV import, the Tag is "1": rows
        /// come from barlist in the temporary database, each is looked up in the master result, and
        /// each gets its imported quantity.
        /// </summary>
        private void マスターリスト抽出_Click(object sender, EventArgs e)
        {
            // Collects "番号:code" lines for imported codes that the master lacks.
            string get_moji ="";
            //バーコードmst接続
            ADODB.Connection db_cn_bar = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs_bar = new ADODB.RecordsetClass();

            // Connection to the uridata master; the barlist connection above is opened only in CSV
            // mode.
            ADODB.Connection db_cn_trn = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs_trn = new ADODB.RecordsetClass();
            // Any Tag value other than 1 means the button mode.
            int get_recode = System.Convert.ToInt16(clfun.Val(bt_csv_syoulist.Tag));
            if (get_recode != 1)
            {
                get_recode = 0;
            }
            // The kind's table name goes straight into the SQL. It is one of the four values set
            // by the kind buttons and 初期設定.
            string get_cols = System.Convert.ToString(lab_syurui.Tag);
            string set_col_name = "";
            string set_col_name1 = "";
            string set_sql_str = "";
            string sql = "";

            // Parts of the WHERE clause: range, groups and tax are built separately and joined at
            // the end.
            string set_sql_between = "";
            string set_sql_and = " where ";
            string set_sql_tax = "";
            string set_sql_tax1 = "";
            string set_gl_and = "";
            string set_gl1, set_gl2, set_gl3;
            switch (get_cols)
            {
                // Code and name columns for each kind. Both fill grid columns 1 and 2, and the
                // code column is also used for the CSV lookup filter.
                case "kokyaku":
                    set_col_name = "顧客番号";
                    set_col_name1 = "顧客名";
                    break;
                case "siiresaki":
                    set_col_name = "仕入先番号";
                    set_col_name1 = "仕入先名";
                    break;
                case "syain":
                    set_col_name = "社員番号";
                    set_col_name1 = "社員名";
                    break;
                case "syouhin":
                    set_col_name = "商品番号";
                    set_col_name1 = "商品名";
                    // Products are joined with the tax table so 消費税率 is available when a missing
                    // price must be derived.
                    set_sql_tax = ",tax";
                    set_sql_tax1 = "税率=システム税率番号";
                    break;
            }
            // The range bounds are the sort numbers stored in the Tags by txt_stcd_Leave, not the
            // codes shown in the boxes. A single quote is doubled for the SQL literal.
            set_gl1 = System.Convert.ToString(txt_stcd.Tag);
            set_gl2 = System.Convert.ToString(txt_encd.Tag);

            // For products, both syouhin and tax are in the FROM list, so fields such as 消費税率 can
            // be read from each row.
            set_sql_str = " select * from " + get_cols + set_sql_tax;
            // Clauses are chained with set_sql_and, which starts as " where " and becomes " and "
            // after the first clause. Example for products with a start bound of "A001" and group
            // 1 = 3: " select * from syouhin,tax where ソート番号>='A001' and 第１グループ=3 and 税率=システム税率番号
            // order by ソート番号 asc".
            if (set_gl1 != "" && set_gl1 != null)
            {
                set_sql_between = set_sql_between + set_sql_and + "ソート番号>='" + set_gl1.Replace("'", "''") + "'";
                set_sql_and = " and ";
            }
            if (set_gl2 != "" && set_gl2 != null)
            {
                set_sql_between = set_sql_between + set_sql_and + " ソート番号<='" + set_gl2.Replace("'", "''") + "'";
                set_sql_and = " and ";
            }

            int gl1 = 0;
            int gl2 = 0;
            int gl3 = 0;
            string and1 = "";


            // The blank entry carries code 00, so choosing it gives 0 and no group clause.
            if (cb_gl1.SelectedIndex >= 0)
            {
                // set_gl1 is reused here to hold the combo text; the range bound it held is
                // already in set_sql_between.
                set_gl1 = System.Convert.ToString(cb_gl1.SelectedItem);
                gl1 = System.Convert.ToInt16(set_gl1.Substring(40, 2));
            }
            if (cb_gl2.SelectedIndex >= 0)
            {
                set_gl1 = System.Convert.ToString(cb_gl2.SelectedItem);
                gl2 = System.Convert.ToInt16(set_gl1.Substring(40, 2));

            }
            if (cb_gl3.SelectedIndex >= 0)
            {
                set_gl1 = System.Convert.ToString(cb_gl3.SelectedItem);
                gl3 = System.Convert.ToInt16(set_gl1.Substring(40, 2));

            }

            // Levels are joined in order with and1, which stays empty until a clause has been
            // added. Example: gl1 = 0, gl2 = 7 and gl3 = 2 give "第２グループ=7 and 第３グループ=2", so a
            // lower level can filter without its parent.
            if (gl1 != 0)
            {
                set_gl_and = "第１グループ=" + gl1;
                and1 = " and "; ;
            }
            if (gl2 != 0)
            {
                set_gl_and = set_gl_and + and1 + "第２グループ=" + gl2;
                and1 = " and "; ;
            }
            if (gl3 != 0)
            {
                set_gl_and = set_gl_and + and1 + "第３グループ=" + gl3;
                and1 = " and "; ;
            }




            //glいち～３
            if (set_gl_and != "")
            {
                // The group clause opens the WHERE only if no range clause did.
                if (set_sql_between != "" && set_sql_between != null)
                {
                    set_gl_and = " and " + set_gl_and;
                }
                else
                {
                    set_gl_and = " where " + set_gl_and;
                }
            }
            //税率
            if (set_sql_tax1 != "")
            {
                // The tax condition always comes last. It opens the WHERE only when there are
                // neither range nor group clauses.
                if (set_sql_between == "" && set_gl_and == "")
                {
                    set_sql_tax1 = " where " + set_sql_tax1;
                }
                else
                {
                    set_sql_tax1 = " and " + set_sql_tax1;
                }
            }

            // Example for customers with no range, group 1 = 3 and no lower groups: " select *
            // from kokyaku where 第１グループ=3 order by ソート番号 asc".
            sql = set_sql_str + set_sql_between + set_gl_and + set_sql_tax1 + " order by ソート番号 asc";

            // Ordered by sort number after the import's update join, so CSV rows come out in
            // master order rather than file order.
            if (get_recode == 1)
            {
                //---抽出用バーコードデータベース接続・レコードセット取得
                String set_bar_str = "select * from barlist order by ソート番号 asc";
                // The temporary database that ファイル読取処理_trnファイル作成 builds and ファイル読取処理_読込 fills just
                // before this call.
                db_cn_bar.Open(clfun.f_dbpro("trn_barmst"));
                db_rs_bar.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                db_rs_bar.Open(set_bar_str, db_cn_bar, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            }
            db_cn_trn.Open(clfun.f_dbpro("uridata"));
            db_rs_trn.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The client-side cursor supplies RecordCount for sizing the grid and supports the
            // Filter set for each CSV row.
            db_rs_trn.Open(sql, db_cn_trn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // The row count comes from whichever set drives the loop. The panel with the print
            // button is shown only when there is something to print.
            if (get_recode == 0)
            {
                // One more grid row than records; the loop fills rows 0 to RecordCount − 1 and
                // does not write the last one.
                hyou.RowCount = db_rs_trn.RecordCount + 1;
                if (db_rs_trn.RecordCount == 0)
                {
                    pl_print.Visible = false;
                }
                else
                {
                    pl_print.Visible = true;
                }
            }
            else
            {
                hyou.RowCount = db_rs_bar.RecordCount + 1;
                if (db_rs_bar.RecordCount == 0)
                {
                    pl_print.Visible = false;
                }
                else
                {
                    pl_print.Visible = true;
                }
            }
            int row_ci = 0;
            string set_str = "";
            string set_str1 = "";
            // Label count per row: 1 in button mode, or the imported quantity in CSV mode.
            int set_su = 1;
            string kensaku_str = "";
            // In CSV mode, the master set only serves lookups, and the loop ends through the break
            // on barlist EOF.
            while (!db_rs_trn.EOF)
            {
                set_su = 1;
                if (get_recode == 1)
                {
                    // In CSV mode the loop ends here, when barlist runs out. If the master query
                    // itself returns no rows, the outer loop does not start, and no CSV row is
                    // listed or reported.
                    if (db_rs_bar.EOF)
                    {
                        break;
                    }
                    // Code of the current CSV row, read through clfun.IsGetString.
                    kensaku_str = clfun.IsGetString(db_rs_bar.Fields["番号"].Value);
                    // Filtering the client-side recordset to one code leaves it at EOF when the
                    // code is not in the master.
                    db_rs_trn.Filter = set_col_name + "='" + (kensaku_str ?? "").Replace("'", "''") + "'";
                    // The quantity is read through clfun.Val and then Convert.ToInt16.
                    set_su = System.Convert.ToInt16(clfun.Val(db_rs_bar.Fields["数量"].Value));
                    // Imported quantities below 1 print once.
                    if (set_su < 1)
                    {
                        set_su = 1;
                    }
                }
                if (db_rs_trn.EOF == false)
                {
                    hyou[0, row_ci].Value = set_su;
                    // Columns 1 and 2 always hold the kind's code and name, whichever fields were
                    // chosen.
                    hyou[1, row_ci].Value = System.Convert.ToString(db_rs_trn.Fields[set_col_name].Value);
                    hyou[2, row_ci].Value = System.Convert.ToString(db_rs_trn.Fields[set_col_name1].Value);

                    // Column 3 is skipped by the header check. Columns 4–9 are read from the
                    // master field named by their header.
                    for (int i = 3; i <= hyou.ColumnCount - 1; i++)
                    {
                        // Headers set by 書式設定 decide which master field fills each slot, so a slot
                        // with an empty header leaves its cell untouched.
                        set_str = System.Convert.ToString(hyou.Columns[i].HeaderText);
                        if (set_str != "" && set_str != null && set_str != "サイズ")
                        {

                            // Price fields get special handling only when their stored value is 0.
                            if (set_str == "販売単価税抜" || set_str == "販売単価税込" || set_str == "仕入単価税抜" || set_str == "仕入単価税込")
                            {

                                // A stored price of 0 is treated as missing and derived from the
                                // other price of the same pair. Where 税区分 is "1", the other price
                                // is copied unchanged. Otherwise, 消費税計算 converts it with the sales
                                // or purchase rounding settings.
                                if (System.Convert.ToString(clfun.Val(db_rs_trn.Fields[set_str].Value)) == "0")
                                {
                                    if (set_str == "販売単価税抜")
                                    {
                                        set_str1 = System.Convert.ToString(clfun.Val(db_rs_trn.Fields["販売単価税込"].Value));
                                        if (clfun.Val(db_rs_trn.Fields["税区分"].Value) == "1")
                                        {
                                            hyou[i, row_ci].Value = System.Convert.ToString(set_str1);
                                        }
                                        else
                                        {
                                            // The tax-excluded branches pass 1 in this position
                                            // and read b税抜; the tax-included branches pass 0 and
                                            // read d税込額.
                                            clfun.消費税計算(System.Convert.ToDecimal(db_rs_trn.Fields["消費税率"].Value), Convert.ToDecimal(set_str1), 0, 0, 1, clfun.g_defatai.共通売上消費税端数, clfun.g_defatai.共通売上小数点, 0);
                                            hyou[i, row_ci].Value = System.Convert.ToString(clfun.g_taxatai.b税抜);

                                        }

                                    }
                                    if (set_str == "販売単価税込")
                                    {
                                        set_str1 = System.Convert.ToString(clfun.Val(db_rs_trn.Fields["販売単価税抜"].Value));
                                        if (clfun.Val(db_rs_trn.Fields["税区分"].Value) == "1")
                                        {
                                            hyou[i, row_ci].Value = System.Convert.ToString(set_str1);
                                        }
                                        else
                                        {
                                            clfun.消費税計算(System.Convert.ToDecimal(db_rs_trn.Fields["消費税率"].Value), Convert.ToDecimal(set_str1), 0, 0, 0, clfun.g_defatai.共通売上消費税端数, clfun.g_defatai.共通売上小数点, 0);
                                            hyou[i, row_ci].Value = System.Convert.ToString(clfun.g_taxatai.d税込額);

                                        }

                                    }
                                    if (set_str == "仕入単価税抜")
                                    {
                                        set_str1 = System.Convert.ToString(clfun.Val(db_rs_trn.Fields["仕入単価税込"].Value));
                                        if (clfun.Val(db_rs_trn.Fields["税区分"].Value) == "1")
                                        {
                                            hyou[i, row_ci].Value = System.Convert.ToString(set_str1);
                                        }
                                        else
                                        {
                                            clfun.消費税計算(System.Convert.ToDecimal(db_rs_trn.Fields["消費税率"].Value), Convert.ToDecimal(set_str1), 0, 0, 1, clfun.g_defatai.共通仕入消費税端数, clfun.g_defatai.共通仕入小数点, 0);
                                            hyou[i, row_ci].Value = System.Convert.ToString(clfun.g_taxatai.b税抜);

                                        }

                                    }
                                    if (set_str == "仕入単価税込")
                                    {
                                        set_str1 = System.Convert.ToString(clfun.Val(db_rs_trn.Fields["仕入単価税抜"].Value));
                                        if (clfun.Val(db_rs_trn.Fields["税区分"].Value) == "1")
                                        {
                                            hyou[i, row_ci].Value = System.Convert.ToString(set_str1);
                                        }
                                        else
                                        {
                                            clfun.消費税計算(System.Convert.ToDecimal(db_rs_trn.Fields["消費税率"].Value), Convert.ToDecimal(set_str1), 0, 0, 0, clfun.g_defatai.共通仕入消費税端数, clfun.g_defatai.共通仕入小数点, 0);
                                            hyou[i, row_ci].Value = System.Convert.ToString(clfun.g_taxatai.d税込額);

                                        }
                                    }
                                }
                                else 
                                {
                                    // A non-zero price is shown exactly as stored.
                                    hyou[i, row_ci].Value = System.Convert.ToString(db_rs_trn.Fields[set_str].Value);
                                }
                            }
                            else
                            {
                                // Other fields are copied as strings by column name, so the
                                // caption must exist as a column in the master query.
                                hyou[i, row_ci].Value = System.Convert.ToString(db_rs_trn.Fields[set_str].Value);
                            }

                        }
                    }

                }
                else
                {
                    // A CSV code with no master record is collected for the message. Its grid row
                    // is still consumed and left blank, which keeps grid rows aligned with barlist
                    // rows.
                    get_moji = get_moji + "番号:" + kensaku_str + "\r";
                }
                if (get_recode == 1)
                {
                    // Clearing Filter restores all master rows for the next CSV code.
                    db_rs_trn.Filter = "";
                    // The filter is cleared and the master set rewound so it is not at EOF when
                    // the outer loop checks it again.
                    db_rs_trn.MoveFirst();
                    db_rs_bar.MoveNext();
                }
                else
                {
                    // Button mode walks the master set one record per grid row.
                    db_rs_trn.MoveNext();
                }
                // In CSV mode the grid row advances for every barlist row, whether or not its code
                // was found.
                row_ci++;
            }
            if (get_recode == 1)
            {
                // The barlist objects exist only in CSV mode, so they are closed only then.
                db_rs_bar.Close();
                db_cn_bar.Close();
            }
            // The master set and its connection are closed in both modes.
            db_rs_trn.Close();
            db_cn_trn.Close();
            // Missing codes hide the print panel, so nothing is printed until the file is
            // corrected and read again.
            if (get_recode == 1)
            {
                if (get_moji != "")
                {
                    MessageBox.Show("下記の番号がマスターに登録されていません。\rご確認の上再度読み取りください。\r\r" + get_moji, "番号エラー");
                    pl_print.Visible = false;

                }
            }
        }

        /// <summary>
        /// Click handler for the close label; only lab_bt_end is handled.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            switch (System.Convert.ToString(((System.Windows.Forms.Label)sender).Name))
            {
                case "lab_bt_end":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Hover look: the focus image with white text, which the Leave handler restores.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.White;
        }

        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
            ((System.Windows.Forms.Label)sender).ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Fills the saved-layout list, sorted by name, with a blank first entry. A non-empty
        /// argument reselects that layout afterwards.
        /// </summary>
        private void 設定ファイル一覧読込(string get_set_name)
        {
            //アクセス接続
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            db_cn.Open(clfun.f_dbpro("uridata"));
            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // All saved layouts, in name order.
            string cols = "select * from bar_print order by 設定名 asc";
            db_rs.Open(cols, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            cb_name.Items.Clear();
            // Blank first entry. The save handler rejects an empty name, so this entry stands for
            // no layout saved from this screen.
            cb_name.Items.Add("");
            string get_cd = "";
            while (!db_rs.EOF)
            {
                get_cd = System.Convert.ToString(db_rs.Fields["設定名"].Value);
                cb_name.Items.Add(get_cd);

                db_rs.MoveNext();
            }
            db_rs.Close();
            db_cn.Close();

            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so
            // reselecting here does not reload the layout.
            if (get_set_name != "")
            {
                cb_name.SelectedItem = get_set_name;
            }
        }

        /// <summary>
        /// Loads the chosen layout into the layout boxes.
        /// </summary>
        private void 設定ファイル明細読取_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A Tag of "1" marks a selection changed from code, which must not load anything.
            if (System.Convert.ToString(cb_name.Tag) == "1")
            {
                //対象処理中の場合は終了
                return;
            }

            // The boxes are reset first, so a name with no stored row leaves all values at 0 and
            // the sheet at 1 by 1.
            設定入力欄クリア();
            string set_name = System.Convert.ToString(cb_name.SelectedItem);
            //アクセス接続
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            db_cn.Open(clfun.f_dbpro("uridata"));
            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // Single quotes are doubled for the SQL literal, and a null selection becomes an empty
            // name.
            string cols = "select * from bar_print where 設定名='" + (set_name ?? "").Replace("'", "''") + "'";
            db_rs.Open(cols, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (!db_rs.EOF)
            {
                // Stored counts map to list indexes by subtracting 1, so they must be 1 to 15. A
                // stored 0 gives −1, which clears the selection.
                cb_row.SelectedIndex = System.Convert.ToInt16(clfun.Val(db_rs.Fields["縦数"].Value)) - 1;
                cb_col.SelectedIndex = System.Convert.ToInt16(clfun.Val(db_rs.Fields["横数"].Value)) - 1;
                // Sizes and margins are shown as stored, in the millimetres that print_実行 works
                // in.
                txt_tate.Text = System.Convert.ToString(db_rs.Fields["高サイズ"].Value);
                txt_haba.Text = System.Convert.ToString(db_rs.Fields["幅サイズ"].Value);
                txt_jyouge.Text = System.Convert.ToString(db_rs.Fields["上下間隔"].Value);
                txt_sayuu.Text = System.Convert.ToString(db_rs.Fields["左右間隔"].Value);
                txt_priichi_ue.Text = System.Convert.ToString(db_rs.Fields["印刷位置上から"].Value);
                txt_priichi_hidari.Text = System.Convert.ToString(db_rs.Fields["印刷位置左から"].Value);
                txt_yohaku_ue.Text = System.Convert.ToString(db_rs.Fields["上余白"].Value);
                txt_yohaku_hidari.Text = System.Convert.ToString(db_rs.Fields["左余白"].Value);
            }
            db_rs.Close();
            db_cn.Close();
        }

        /// <summary>
        /// Reset values are a 1 by 1 sheet with all sizes and margins at 0.
        /// </summary>
        private void 設定入力欄クリア()
        {

            //縦数横数クリア
            cb_row.SelectedIndex = 0;
            // Index 0 is "1", so the reset sheet is 1 by 1.
            cb_col.SelectedIndex = 0;

            //１マスの設定クリア
            txt_tate.Text = "0";
            txt_haba.Text = "0";
            txt_jyouge.Text = "0";
            txt_sayuu.Text = "0";

            //用紙の設定クリア
            txt_priichi_ue.Text = "0";
            txt_priichi_hidari.Text = "0";
            txt_yohaku_ue.Text = "0";
            txt_yohaku_hidari.Text = "0";
        }

        /// <summary>
        /// Deletes the layout selected in the list. A name that is only typed into the box is not a
        /// selected item, so nothing is deleted and the fields stay as they are.
        /// </summary>
        private void 設定ファイル削除_Click(object sender, EventArgs e)
        {
            string get_set_name = System.Convert.ToString(cb_name.SelectedItem);
            if (get_set_name == "" || get_set_name == null)
            {
                return;
            }
            //アクセス接続
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            db_cn.Open(clfun.f_dbpro("uridata"));
            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // Quotes are doubled as in the load query.
            string cols = "delete from bar_print where 設定名='" + get_set_name.Replace("'", "''") + "'";
            // The DELETE runs through Recordset.Open and returns no rows, so only the connection
            // is closed.
            db_rs.Open(cols, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            db_cn.Close();

            // The deleted layout's values are cleared from the boxes.
            設定入力欄クリア();
            // A Tag of "1" keeps the selection change from reloading a layout.
            cb_name.Tag = "1";
            cb_name.SelectedItem = -1;
            cb_name.Tag = "";
            // Status text for the deletion; when the save handler calls this method, it later
            // replaces the text with its own.
            lab_msg.Text = "削除完了";
            // The list is reloaded without the deleted name and with nothing selected.
            設定ファイル一覧読込("");
            cb_name.Text = "";

        }

        /// <summary>
        /// Saves under the typed name by deleting any selected layout and inserting a new row.
        /// </summary>
        private void 設定ファイル保存_Click(object sender, EventArgs e)
        {

            // The name comes from the typed text, so a new name can be saved without being in the
            // list.
            string set_name = System.Convert.ToString(cb_name.Text);
            if (set_name == "" || set_name == null)
            {
                return;
            }

            // All values are captured before the delete runs, because the delete clears the input
            // boxes through 設定入力欄クリア. They are written back after the insert.
            int set_tate = System.Convert.ToInt16(cb_row.SelectedItem);
            // cb_row and cb_col items are the strings "1" to "15", so both convert directly to
            // numbers.
            int set_yoko = System.Convert.ToInt16(cb_col.SelectedItem);
            double set_takasa = System.Convert.ToDouble(clfun.Val(txt_tate.Text));
            double set_haba = System.Convert.ToDouble(clfun.Val(txt_haba.Text));
            double set_jyouge = System.Convert.ToDouble(clfun.Val(txt_jyouge.Text));
            double set_sayuu = System.Convert.ToDouble(clfun.Val(txt_sayuu.Text));
            double set_prin_ue = System.Convert.ToDouble(clfun.Val(txt_priichi_ue.Text));
            double set_prin_hidari = System.Convert.ToDouble(clfun.Val(txt_priichi_hidari.Text));
            double set_yoha_ue = System.Convert.ToDouble(clfun.Val(txt_yohaku_ue.Text));
            double set_yoha_hidari = System.Convert.ToDouble(clfun.Val(txt_yohaku_hidari.Text));
            // Value stored in 更新日.
            long set_date = ReceiveFileHelper.当日日付();
            // The delete clears the boxes, reloads the list and empties cb_name.Text, which is why
            // set_name and every value were read above.
            設定ファイル削除_Click(sender, e);

            //アクセス接続
            ADODB.Connection db_cn = new ADODB.ConnectionClass();
            ADODB.Recordset db_rs = new ADODB.RecordsetClass();
            db_cn.Open(clfun.f_dbpro("uridata"));
            // Numbers are written as unquoted literals, and the name as a quoted string with its
            // quotes doubled.
            string cols = "INSERT INTO bar_print (設定名,縦数,横数,高サイズ,幅サイズ,上下間隔,左右間隔,印刷位置上から,印刷位置左から,上余白,左余白,用紙サイズ,更新日)";
            string vals = " VALUES ('" + System.Convert.ToString(set_name).Replace("'", "''") + "',";
            vals = vals + System.Convert.ToString(set_tate) + ",";
            vals = vals + System.Convert.ToString(set_yoko) + ",";
            vals = vals + System.Convert.ToString(set_takasa) + ",";
            vals = vals + System.Convert.ToString(set_haba) + ",";
            vals = vals + System.Convert.ToString(set_jyouge) + ",";
            vals = vals + System.Convert.ToString(set_sayuu) + ",";
            vals = vals + System.Convert.ToString(set_prin_ue) + ",";
            vals = vals + System.Convert.ToString(set_prin_hidari) + ",";
            vals = vals + System.Convert.ToString(set_yoha_ue) + ",";
            vals = vals + System.Convert.ToString(set_yoha_hidari) + ",";
            // 用紙サイズ is stored as an empty string.
            vals = vals + "'',";
            vals = vals + System.Convert.ToString(set_date) + ")";
            string sql = cols + vals;

            db_rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The INSERT runs through Recordset.Open, like the DELETE.
            db_rs.Open(sql, db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            db_rs.Open("bar_print", db_cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            db_cn.Close();


            // The list is reloaded and the saved name reselected. If the name is still not found,
            // it is added by hand so the box shows it.
            設定ファイル一覧読込(set_name);
            // SelectedIndex −1 means the reloaded list does not contain the name.
            if (System.Convert.ToInt16(cb_name.SelectedIndex) == -1)
            {
                cb_name.Items.Add(set_name);
                cb_name.SelectedItem = set_name;
            }

            // Restores the captured values that the delete cleared.
            cb_row.SelectedItem = System.Convert.ToString(set_tate);
            // Items are strings, so the saved integers are turned back into strings to match.
            cb_col.SelectedItem = System.Convert.ToString(set_yoko);
            txt_tate.Text = System.Convert.ToString(set_takasa);
            txt_haba.Text = System.Convert.ToString(set_haba);
            txt_jyouge.Text = System.Convert.ToString(set_jyouge);
            txt_sayuu.Text = System.Convert.ToString(set_sayuu);
            txt_priichi_ue.Text = System.Convert.ToString(set_prin_ue);
            txt_priichi_hidari.Text = System.Convert.ToString(set_prin_hidari);
            txt_yohaku_ue.Text = System.Convert.ToString(set_yoha_ue);
            txt_yohaku_hidari.Text = System.Convert.ToString(set_yoha_hidari);
            // Set last, after the delete step has written its own message.
            lab_msg.Text = "登録完了";
        }

        /// <summary>
        /// Raised once per page by pd_syu.Print.
        /// </summary>
        private void pd_syu_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //ここで標準ダイアログを取得する
            pd_syu.PrinterSettings = ps;

            Graphics g = e.Graphics;
            // Page units are millimetres, so every layout value in the boxes and the barcode
            // widths are taken as millimetres.
            g.PageUnit = GraphicsUnit.Millimeter;
            //印刷実行
            print_実行(sender, e);
        }

        /// <summary>
        /// Expands the grid into one hyou_print row per label and starts the print job.
        /// </summary>
        private void 印刷処理_Click(object sender, EventArgs e)
        {
            //印刷開始
            ps.DefaultPageSettings.Landscape = false;
            // Portrait orientation is set before the dialog opens.
            pdialog_syu.PrinterSettings = ps;
            // The document and the dialog share ps, so the dialog opens on the last printer used.
            pd_syu.PrinterSettings = ps;
            DialogResult dr = pdialog_syu.ShowDialog();
            if (dr == DialogResult.OK)
            {

                // Sum of all count cells, which sizes hyou_print.
                int chk_su = 0;

                //まず印刷したい枚数を計算する。
                for (int i = 0; i <= hyou.RowCount - 1; i++)
                {
                    // The total number of labels is the sum of column 0. Example: counts 2, 0 and
                    // 3 give 5 labels.
                    chk_su = chk_su + System.Convert.ToInt32(clfun.Val(hyou[0, i].Value));
                }


                //印刷テーブルに登録

                hyou_print.RowCount = 1;
                // hyou_print is cut to one cleared row before it is resized, so values from an
                // earlier job do not stay in copied rows.
                hyou_print.ColumnCount = 10;
                for (int i = 0; i <= hyou_print.ColumnCount - 1; i++)
                {
                    hyou_print[i, 0].Value = "";
                }

                // One row per label plus a trailing empty row, because print_実行 stops at RowCount
                // − 1. With 5 labels, RowCount is 6.
                hyou_print.RowCount = chk_su + 1;

                // Next hyou_print row to write; it ends equal to chk_su.
                int set_row = 0;
                for (int i = 0; i <= hyou.RowCount - 1; i++)
                {
                    // A count of 0 skips the row. A row with count 3 is copied three times, and
                    // each copy is marked "1".
                    for (short si = 1; si <= System.Convert.ToInt16(clfun.Val(hyou[0, i].Value)); si++)
                    {
                        //見出しの上書き
                        if (set_row == 0)
                        {
                            // Headers are copied while the first label row is being copied. print_実行 reads
                            // field names and empty slots from these headers.
                            hyou_print.Columns[0].HeaderText = System.Convert.ToString(hyou.Columns[0].HeaderText);
                            hyou_print.Columns[1].HeaderText = System.Convert.ToString(hyou.Columns[1].HeaderText);
                            hyou_print.Columns[2].HeaderText = System.Convert.ToString(hyou.Columns[2].HeaderText);
                            hyou_print.Columns[3].HeaderText = System.Convert.ToString(hyou.Columns[3].HeaderText);
                            hyou_print.Columns[4].HeaderText = System.Convert.ToString(hyou.Columns[4].HeaderText);
                            hyou_print.Columns[5].HeaderText = System.Convert.ToString(hyou.Columns[5].HeaderText);
                            hyou_print.Columns[6].HeaderText = System.Convert.ToString(hyou.Columns[6].HeaderText);
                            hyou_print.Columns[7].HeaderText = System.Convert.ToString(hyou.Columns[7].HeaderText);
                            hyou_print.Columns[8].HeaderText = System.Convert.ToString(hyou.Columns[8].HeaderText);
                            hyou_print.Columns[9].HeaderText = System.Convert.ToString(hyou.Columns[9].HeaderText);

                        }

                        // Each copy gets the count "1".
                        hyou_print[0, set_row].Value = "1";
                        hyou_print[1, set_row].Value = System.Convert.ToString(hyou[1, i].Value);
                        hyou_print[2, set_row].Value = System.Convert.ToString(hyou[2, i].Value);
                        hyou_print[3, set_row].Value = System.Convert.ToString(hyou[3, i].Value);
                        hyou_print[4, set_row].Value = System.Convert.ToString(hyou[4, i].Value);
                        hyou_print[5, set_row].Value = System.Convert.ToString(hyou[5, i].Value);
                        hyou_print[6, set_row].Value = System.Convert.ToString(hyou[6, i].Value);
                        hyou_print[7, set_row].Value = System.Convert.ToString(hyou[7, i].Value);
                        hyou_print[8, set_row].Value = System.Convert.ToString(hyou[8, i].Value);
                        hyou_print[9, set_row].Value = System.Convert.ToString(hyou[9, i].Value);
                        set_row++;
                    }
                }
                // Start cell from the print panel, forced to at least 1.
                print_y = System.Convert.ToInt16(clfun.Val(cb_st_row.SelectedItem));
                print_x = System.Convert.ToInt16(clfun.Val(cb_st_col.SelectedItem));
                if (print_y < 1) { print_y = 1; }
                if (print_x < 1) { print_x = 1; }
                // Sheet size comes from the tab 2 boxes at the moment printing starts.
                print_row = System.Convert.ToInt16(clfun.Val(cb_row.SelectedItem));
                print_col = System.Convert.ToInt16(clfun.Val(cb_col.SelectedItem));
                // Print counters are reset per job and persist between the PrintPage calls of one
                // job.
                print_cunt = 0;
                // Keeps the printer chosen in the dialog for the next job.
                ps = pdialog_syu.PrinterSettings;
                // Print raises PrintPage for each page until a handler leaves HasMorePages false.
                pd_syu.Print();
            }
        }

        /// <summary>
        /// Draws one page of labels. Labels fill row by row, left to right, starting from
        /// print_y/print_x. Each label stacks the chosen fields from top to bottom.
        /// </summary>
        private void print_実行(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            page_su = page_su + 1;


            // Both are recomputed for each label before they are used.
            double set_x = 20;
            double set_y = 20;

            // Layout values are read from the boxes on every page, in millimetres.
            double set_yohaku_ue = System.Convert.ToDouble(clfun.Val(txt_yohaku_ue.Text));
            double set_yohaku_hidari = System.Convert.ToDouble(clfun.Val(txt_yohaku_hidari.Text));
            double set_moji_tate = System.Convert.ToDouble(clfun.Val(txt_tate.Text));
            double set_moji_haba = System.Convert.ToDouble(clfun.Val(txt_haba.Text));
            double set_jyouge = System.Convert.ToDouble(clfun.Val(txt_jyouge.Text));
            double set_sayuu = System.Convert.ToDouble(clfun.Val(txt_sayuu.Text));
            double set_prin_ue = System.Convert.ToDouble(clfun.Val(txt_priichi_ue.Text));
            double set_prin_hidari = System.Convert.ToDouble(clfun.Val(txt_priichi_hidari.Text));


            // Line height of the current field, set from its font size before each field.
            double set_chk_must = 4;
            double set_chk_must_max = 0;
            string get_col = "";
            int set_moji_size = 0, set_must1 = 0;
            // Rows run from print_y to the sheet's row count. On the first page print_y can be
            // above 1, which leaves the rows before the chosen start empty.
            for (int i = print_y; i <= print_row; i++)
            {
                // Columns run from print_x to the sheet's column count. print_x only affects the
                // starting row, because it is set to 1 after each row.
                for (int i2 = print_x; i2 <= print_col; i2++)
                {
                    // Set to 1 once any slot draws something for this label.
                    set_must1 = 0;
                    //印刷終了の場合は終了
                    if (print_cunt >= hyou_print.RowCount - 1)
                    {
                        // Reaching the trailing empty row ends the job.
                        e.HasMorePages = false;
                        return;
                    }
                    // Offset from the top of the label where the next field line goes; it restarts
                    // at 0 for each label.
                    set_chk_must_max = 0;
                    // Despite the names, set_x is the vertical position and set_y the horizontal
                    // one, and the draw calls pass (set_y, set_x) as (x, y). Example, vertical:
                    // row 2, height 30, vertical gap 2, top margin 10 and top position 1 give
                    // 1×32+10+1 = 43 mm down. Horizontal: column 3, width 60, horizontal gap 3,
                    // left margin 5 and left position 1 give 2×63+5+1 = 132 mm across.
                    set_x = (i - 1) * (set_moji_tate + set_jyouge) + set_yohaku_ue + set_prin_ue;
                    set_y = (i2 - 1) * (set_moji_haba + set_sayuu) + set_yohaku_hidari + set_prin_hidari;
                    // Columns 4 to 9 are the field slots, drawn in slot order as a vertical stack
                    // inside the label.
                    for (int n = 4; n <= hyou_print.ColumnCount - 1; n++)
                    {
                        // Columns 4–9 map to cb_size_01–06, matching the order of list_print.
                        switch (n - 3)
                        {
                            case 1:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_01.SelectedItem));
                                break;
                            case 2:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_02.SelectedItem));
                                break;
                            case 3:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_03.SelectedItem));
                                break;
                            case 4:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_04.SelectedItem));
                                break;
                            case 5:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_05.SelectedItem));
                                break;
                            case 6:
                                set_moji_size = System.Convert.ToInt16(clfun.Val(cb_size_06.SelectedItem));
                                break;

                        }
                        // Line height derived from the font size; it advances the stack after each
                        // field.
                        set_chk_must = clfun.文字縦変換(set_moji_size);
                        // An empty header marks an unused slot, and nothing is drawn for it.
                        if (System.Convert.ToString(hyou_print.Columns[n].HeaderText) != "" && System.Convert.ToString(hyou_print.Columns[n].HeaderText) != null)
                        {
                            set_must1 = 1;
                            // This label's value, from hyou_print row print_cunt.
                            get_col = System.Convert.ToString(hyou_print[n, print_cunt].Value);
                            // Printed prefixes and suffixes: codes get a label (customer codes as
                            // お客様番号), prices get a currency mark, a formatted number and a tax
                            // note, and names get the honorific 様.
                            switch (System.Convert.ToString(hyou_print.Columns[n].HeaderText))
                            {
                                case "商品番号":
                                    get_col = "商品番号:" + get_col;
                                    break;
                                case "社員番号":
                                    get_col = "社員番号:" + get_col;
                                    break;
                                case "顧客番号":
                                    get_col = "お客様番号:" + get_col;
                                    break;
                                case "仕入先番号":
                                    get_col = "仕入先番号:" + get_col;
                                    break;
                                case "販売単価税込":
                                case "仕入単価税込":
                                    // "\\ " is a backslash, which Japanese MS fonts such as the
                                    // one used for drawing show as a yen sign.
                                    get_col = "\\ " + clfun.数字表示(get_col) + "(税込)";
                                    break;
                                case "販売単価税抜":
                                case "仕入単価税抜":
                                    get_col = "\\ " + clfun.数字表示(get_col) + "(税抜)";
                                    break;
                                case "顧客名":
                                case "仕入先名":
                                case "正式名":
                                    get_col = get_col + " 様";
                                    break;
                            }

                            // Barcode slots are drawn as bars with digits below; other slots are
                            // drawn as text.
                            if (System.Convert.ToString(hyou_print.Columns[n].HeaderText) == "バーコード番号")
                            {
                                // The barcode is drawn at the current offset. The stack then
                                // advances by one line plus 1 mm, and the barcode's digits are
                                // printed 2 mm further down.
                                print_バーコード(get_col, set_y, (set_x + set_chk_must_max), e);
                                set_chk_must_max = set_chk_must_max + set_chk_must + 1;

                                // stx印刷文字位置 sets clfun.print_moji_size, which the following draw
                                // call reads, so the two calls must stay in this order.
                                clfun.stx印刷文字位置(get_col, set_moji_haba - set_prin_hidari, set_moji_size, "L");
                                // Example of the stack with a line height of 4: bars start at
                                // offset 0, the digits at 4 + 1 + 2 = 7, and after the step below
                                // the next field starts at 9.
                                print_印刷実行_文字(get_col, set_y, set_x + set_chk_must_max +2, clfun.print_moji_size, Brushes.Black, sender, e);

                            }
                            else
                            {

                                // The width passed is the label width minus the left print
                                // position.
                                clfun.stx印刷文字位置(get_col, set_moji_haba - set_prin_hidari, set_moji_size, "L");
                                print_印刷実行_文字(get_col, set_y, set_x + set_chk_must_max, clfun.print_moji_size, Brushes.Black, sender, e);
                            }
                            // Each drawn field pushes the next one down by its line height.
                            set_chk_must_max = set_chk_must_max + set_chk_must;
                        }
                    }
                    // When no field slot has a header, nothing was drawn. The count is reset, and
                    // the page ends with HasMorePages left at its default of false.
                    if (set_must1 == 0)
                    {
                        print_cunt = 0;
                        return;
                    }
                    // One hyou_print row is used for each label cell.
                    print_cunt++;
                }
                // After the first row, every row starts at column 1.
                print_x = 1;

            }
            // Reached when the sheet is full. If no labels remain, the job ends; otherwise another
            // page follows.
            if (print_cunt >= hyou_print.RowCount - 1)
            {
                e.HasMorePages = false;
                return;
            }
            else
            {
                // The next page starts at the top-left cell.
                e.HasMorePages = true;
                print_x = 1;
                print_y = 1;
            }

        }

        /// <summary>
        /// Draws text at a millimetre position. The font size is in points regardless of the page
        /// unit.
        /// </summary>
        private void print_印刷実行_文字(string pr_text, double pr_x, double pr_y, float pr_size, System.Drawing.Brush pr_coloer, object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // Margins are in hundredths of an inch, and integer division drops the remainder: a
            // margin of 100 gives an offset of 10 page units.
            float offset_x = e.PageSettings.PrinterSettings.DefaultPageSettings.Margins.Left / 10;
            // The top margin gives the vertical offset in the same way.
            float offset_y = e.PageSettings.PrinterSettings.DefaultPageSettings.Margins.Top / 10;
            // A new font is created for each string drawn.
            Font fn = new Font("ＭＳ 明朝", pr_size);
            // Position is the caller's millimetres plus the margin offset, in the page unit that
            // pd_syu_PrintPage set.
            e.Graphics.DrawString(pr_text, fn, pr_coloer, (float)pr_x + offset_x, (float)pr_y + offset_y,null);

        }

        /// <summary>
        /// Draws a barcode whose top-left corner is (xichi, yichi) in millimetres, from the pattern
        /// string returned by clfun.バーコード変換.
        /// </summary>
        private void print_バーコード(string get_cd, double xichi, double yichi, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Uses the same margin offset as print_印刷実行_文字.
            float offset_x = e.PageSettings.PrinterSettings.DefaultPageSettings.Margins.Left / 10;
            float offset_y = e.PageSettings.PrinterSettings.DefaultPageSettings.Margins.Top / 10;

            string chg_cd = "";
            // The pattern is a string of digit characters, one per module step.
            chg_cd = clfun.バーコード変換(get_cd);


            // Module width = (label width − 1 − left print position) / 104, kept between 0.2 and
            // 0.5 mm. Example: width 50 and position 2 give 47 / 104 ≈ 0.45 mm. Width 20 gives 19
            // / 104 ≈ 0.18, which is raised to 0.2.
            float set_tate = (float)(System.Convert.ToDouble(clfun.Val(txt_haba.Text)) - 1 - System.Convert.ToDouble(clfun.Val(txt_priichi_hidari.Text))) / 104;
            if (set_tate > 0.5) { set_tate = (float)0.5; }
            if (set_tate < 0.2) { set_tate = (float)0.2; }
            // Bars start at xichi and move right by one module per step.
            double set_x = xichi;
            for (int i = 0; i < chg_cd.Length; i++)
            {
                // Pattern digits: '1' draws a bar 7 mm tall and one module wide, '2' draws nothing
                // and does not advance, and any other digit leaves a gap of one module. Every
                // character must be a digit, or ToInt16 throws.
                if (System.Convert.ToInt16(chg_cd.Substring(i, 1)) == 1)
                {
                    //黒を塗りつぶす
                    e.Graphics.FillRectangle(Brushes.Black, (float)set_x + offset_x, (float)yichi + offset_y, set_tate, 7);
                }
                // The advance happens after each character, before the '2' check.
                set_x = set_x + set_tate;
                // A '2' undoes the advance made just above.
                if (System.Convert.ToInt16(chg_cd.Substring(i, 1)) == 2)
                {
                    set_x = set_x - set_tate;

                }
            }
        }

        /// <summary>
        /// Places the count editor over the clicked row's count cell. A Tag of "1" keeps the
        /// initial value from being written back to the grid.
        /// </summary>
        private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row of the clicked cell; a click in any column opens the count editor for that row.
            int get_rows = this.hyou.CurrentCell.RowIndex;
            int set_y = 表Ｙ位置取得(get_rows);

            cb_cg_su.Tag = "1";
            // The editor sits one pixel inside the grid's left edge, over the 50-pixel count
            // column. set_y is the row's top, or −1 when the row is out of view.
            cb_cg_su.Location = new System.Drawing.Point(System.Convert.ToInt16(hyou.Left) + 1, set_y + 1);
            // The row's current count becomes the editor's selection while the Tag holds "1".
            cb_cg_su.SelectedItem = System.Convert.ToString(hyou[0, get_rows].Value);
            cb_cg_su.Tag = "";
            cb_cg_su.Visible = true;

            // The size editor is hidden whenever the count editor opens.
            cb_cg_size.Visible = false;
        }

        private void cb_cg_su_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int get_rows = this.hyou.CurrentCell.RowIndex;

            // Ignored while code sets the selection.
            if (System.Convert.ToString(cb_cg_su.Tag) == "1")
            {
                return;
            }

            // Writes the picked count to the current row and hides the editor.
            hyou[0, get_rows].Value = System.Convert.ToString(cb_cg_su.SelectedItem);
            cb_cg_su.Visible = false;
        }

        /// <summary>
        /// Returns the Y of a grid row in the tab page's coordinates, which is also the count
        /// editor's parent, or −1 if the row is not visible. Example: Height 272, header 20 and row
        /// height 25 give (272 − 20) / 25 = 10 visible rows. With row 3 first displayed, row 5 is
        /// at Top + 20 + 2×25 = Top + 70.
        /// </summary>
        private int 表Ｙ位置取得(int get_yichi)
        {

            int get_hyou_y = hyou.Height;
            int get_hyou_midasi = System.Convert.ToInt16(hyou.ColumnHeadersHeight);
            int get_hyou_Rh = System.Convert.ToInt16(hyou.RowTemplate.Height);
            // The division drops a partly shown bottom row, so that row gets −1.
            int set_hyou_row = (get_hyou_y - get_hyou_midasi) / get_hyou_Rh;

            int set_row_top = System.Convert.ToInt16(hyou.FirstDisplayedScrollingRowIndex);
            int set_row_bottom = set_row_top + set_hyou_row;

            if (set_row_top <= get_yichi && get_yichi < set_row_bottom)
            {
                return (hyou.Top + get_hyou_midasi + (get_yichi - set_row_top) * get_hyou_Rh);
            }
            return -1;
        }

        /// <summary>
        /// Hides the editor so it is not left over a row that has scrolled away.
        /// </summary>
        private void hyou_Scroll(object sender, ScrollEventArgs e)
        {
            //入力欄非表示
            cb_cg_su.Visible = false;
            //コンボボックス変更無視SW
            cb_cg_su.Tag = "";

        }

        private void cb_cg_size_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes each typed count straight into the current row. Negative values become 0, which
        /// prints no label for that row.
        /// </summary>
        private void cb_cg_su_TextChanged(object sender, EventArgs e)
        {
            int get_rows = this.hyou.CurrentCell.RowIndex;
            if (System.Convert.ToString(cb_cg_su.Tag) == "1")
            {
                return;
            }
            // Typed text goes through clfun.Val before conversion, so the count written is the
            // number read from the text.
            int get_su = System.Convert.ToInt32(clfun.Val(System.Convert.ToString(cb_cg_su.Text)));
            if (get_su < 0)
            {
                get_su = 0;
            }

            // Written as a string, like the list items.
            hyou[0, get_rows].Value = System.Convert.ToString(get_su);
        }

        /// <summary>
        /// Return closes the editor; the value was already written by TextChanged.
        /// </summary>
        private void cb_cg_su_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The Tag holds the change handlers off while the editor is hidden.
                cb_cg_su.Tag = "1";
                cb_cg_su.Visible = false;
                cb_cg_su.Tag = ""; ;
            }
        }

        /// <summary>
        /// Same key filter as the layout boxes, but with 0, 0 in the two numeric positions.
        /// </summary>
        private void cb_cg_su_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clfun.キー判定(e.KeyChar, 0, 0, ((System.Windows.Forms.ComboBox)sender).Text, ((System.Windows.Forms.ComboBox)sender).SelectionStart, ((System.Windows.Forms.ComboBox)sender).SelectionLength) == 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Imports a CSV of codes and quantities into a fresh temporary database, then runs the
        /// extraction in CSV mode.
        /// </summary>
        private void CSVリストから読取_Click(object sender, EventArgs e)
        {
            //はじめのファイル名を指定する
            ofd.FileName = "mstbarlist.csv";
            //[ファイルの種類]に表示される選択肢を指定する
            ofd.Filter =
                "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";

            //ダイアログを表示する
            DialogResult get_hantei = ofd.ShowDialog();
            // The temporary database is rebuilt and the file read only when the dialog returns OK.
            if (get_hantei == DialogResult.OK)
            {
                //trnの中にバーコード用のファイルを作成する
                ファイル読取処理_trnファイル作成();
                //取り込んだファイルごとに処理を行う

                ファイル読取処理_読込(ofd.FileName);
                

            }
           
           
            // Cancel ends here, before any extraction runs.
            if (get_hantei != DialogResult.OK)
            {
                return;
            }
            // A Tag of "1" switches マスターリスト抽出 into CSV mode for this one call. It runs only
            // after a file was chosen in the dialog.
            bt_csv_syoulist.Tag = "1";
            マスターリスト抽出_Click(null, null);
            // The Tag is cleared so the extract button runs in button mode again.
            bt_csv_syoulist.Tag = "";
            // The panel is visible only when barlist had rows and every code was found, so the
            // completion message appears only then.
            if (pl_print.Visible == true)
            {
                MessageBox.Show("読取完了いたしました", "ファイル読取り");
            }
        }


        /// <summary>
        /// Recreates trn_barmst.mdb with an empty barlist table: 番号 and ソート番号 as 40-character text,
        /// and 数量 as a 16-bit integer.
        /// </summary>
        private void ファイル読取処理_trnファイル作成()
        {

            //--------バーコードファイル-------
            string set_fi_name1 = "trn_barmst";
            //テンポラリファイル作成
            string Newpath;
            //ファイルが存在している場合は削除
            Newpath = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\trn\\" + set_fi_name1 + ".mdb";
            // The file is deleted so the catalog can be created new; a failed delete is ignored.
            if (System.IO.File.Exists(Newpath) == true)
            {
                try
                {
                    System.IO.File.Delete(Newpath);
                }
                catch
                {
                    //削除に失敗した場合(ファイルがＰＢから使われている)
                }
            }

            //作成用
            ADOX.Catalog catalog = new ADOX.Catalog();
            // ADOX builds the new database file and its table.
            ADOX.Table table = new ADOX.Table();
            string setwk_con = "Provider=Microsoft.Jet.OLEDB.4.0;";
            setwk_con = setwk_con + "Data Source = " + Newpath + "; ";
            setwk_con = setwk_con + "Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
            // Creates the empty database file at Newpath and leaves the catalog connected to it.
            catalog.Create(setwk_con);
            ADODB.Connection objConn = (Connection)catalog.ActiveConnection;
            // The creation connection is closed before the catalog is reconnected.
            objConn.Close();
            setwk_con = "";
            setwk_con = (clfun.f_dbpro(set_fi_name1));
            // Reconnects with the trn_barmst connection string from clfun.f_dbpro, the same key
            // that the reader and the extraction use, so the table goes into the database they
            // open.
            catalog.let_ActiveConnection((System.String)setwk_con);
            table = new Table();
            table.ParentCatalog = catalog;
            // Table name read by ファイル読取処理_読込 and マスターリスト抽出.
            table.Name = "barlist";
            //バーコード文字
            Column objColumn2 = new Column();
            objColumn2.ParentCatalog = catalog;
            objColumn2.DefinedSize = 40;
            objColumn2.Type = ADOX.DataTypeEnum.adWChar;
            objColumn2.Name = "番号";
            // Empty strings are allowed in the code column.
            objColumn2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            table.Columns.Append(objColumn2, ADOX.DataTypeEnum.adWChar, 40);
            //数量
            Column objColumn3 = new Column();
            objColumn3.ParentCatalog = catalog;
            // 数量 is a small integer, so imported quantities must fit in −32768 to 32767.
            objColumn3.Type = ADOX.DataTypeEnum.adSmallInt;
            objColumn3.Name = "数量";
            objColumn3.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            table.Columns.Append(objColumn3, ADOX.DataTypeEnum.adSmallInt, 0);
            //ソート番号
            Column objColumn4 = new Column();
            objColumn4.ParentCatalog = catalog;
            objColumn4.DefinedSize = 40;
            objColumn4.Type = ADOX.DataTypeEnum.adWChar;
            objColumn4.Name = "ソート番号";
            objColumn4.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            table.Columns.Append(objColumn4, ADOX.DataTypeEnum.adWChar, 40);
            // The table and its three columns are created when appended to the catalog.
            catalog.Tables.Append(table);
            objConn = (Connection)catalog.ActiveConnection;
            // Closing the connection releases the file before the reader opens it.
            objConn.Close();//--------バーコードファイルエンド作成-------


        }


        /// <summary>
        /// Reads the CSV into barlist. Each line gives a code, a name (ignored) and a quantity, in
        /// that order. The separator is detected per line by clfun.文字区切種類取得.
        /// </summary>
        private void ファイル読取処理_読込(string finame)
        {
            // The kind decides both the master table copied in and the code column joined on.
            string get_cols = System.Convert.ToString(lab_syurui.Tag);
            string get_colnames = "";
            switch (get_cols)
            {
                case "kokyaku":
                    get_colnames = "顧客番号";
                    break;
                case "siiresaki":
                    get_colnames = "仕入先番号";
                    break;
                case "syain":
                    get_colnames = "社員番号";
                    break;
                case "syouhin":
                    get_colnames = "商品番号";
                    break;
            }
            //バーコードＤＢに添付

            ADODB.Connection db_cn;
            ADODB.Recordset db_rs;

            string sql;
            //trnのマスターsql変数に格納
            string trnd_base_dir = clfun.f_dbpro("point_out");
            trnd_base_dir= clfun.f_dbpro("uridata_out");
            db_cn = new ADODB.ConnectionClass();
            string set_path = clfun.f_dbpro("trn_barmst");
            // Opens the temporary database that was just recreated.
            db_cn.Open(set_path);
            db_rs = new ADODB.RecordsetClass();
            // Copies the whole master table of the current kind into the temporary database under
            // the same name, so the update join below can run inside one connection.
            sql = "select * into " + get_cols;
            // The source is the f_dbpro("uridata_out") value in brackets, followed by the table
            // name. SELECT INTO creates that table in trn_barmst, which does not yet hold it
            // because the file is new.
            sql = sql + " from " + "[" + trnd_base_dir + "].[" + get_cols + "]";
            db_rs.Open(sql, db_cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // Opens barlist by table name so rows can be added with AddNew.
            db_rs.Open("barlist", db_cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            string get_do = "";
            string row = "";
            string set_str = "";
            // The file is decoded as Shift-JIS.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift-JIS");

            System.IO.StreamReader sr;
            try
            {
                // If the file cannot be opened, the recordset and connection are closed and
                // nothing is imported. barlist then stays empty, so the extraction that follows
                // lists nothing.
                sr = new System.IO.StreamReader(finame, enc);
            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", System.Windows.Forms.MessageBoxButtons.OK);
                db_rs.Close();
                db_cn.Close();
                return;
            }

            int set_cunt = 0;
            string moji_kubn = "";
            // Reads until the end of the stream.
            while (sr.Peek() != -1)
            {
                // ファイルから一行読み込む
                row = sr.ReadLine();
                // Separator kind for this line, passed to both field helpers.
                moji_kubn = clfun.文字区切種類取得(row);
                if (row == null) break;
                //一行分のデータを取得する

                for (int int_retu = 1; int_retu <= 3; int_retu++)
                {
                    // A line with fewer than three fields stops early, and its quantity is left
                    // unset.
                    if (row.Length == 0) break;
                    // Takes the next field from the front of row; the following call replaces row
                    // with what remains, so each pass reads one more field.
                    set_str = (clfun.文字区切01_文字取出(row, moji_kubn));
                    row = (clfun.文字区切02_元文字列(row, moji_kubn));

                    //見出しがあったら終了処理
                    if (set_str.IndexOf("番号", 0) != -1)
                    {
                        // Any field containing "番号" marks a header line, such as the one the
                        // sample file writes. The line is skipped and no record is added for it.
                        set_cunt = -1;
                        break;
                    }
                    switch (int_retu)
                    {
                        // The first field starts a new record with the code, the third fills the
                        // quantity, and the second is skipped.
                        case 1:
                            //-----item追加
                            db_rs.AddNew("番号", set_str);
                            break;
                        case 3:
                            // Quantity after clfun.Val, stored in the small-integer column.
                            db_rs.Fields["数量"].Value = System.Convert.ToInt64(clfun.Val(set_str));
                            break;
                    }

                }
                // Saves only lines that started a new record; a header line has none.
                if (set_str.IndexOf("番号", 0) == -1)
                {
                    // Saves the new row; this Update also writes 数量 again with its current value.
                    db_rs.Update("数量", System.Convert.ToString(db_rs.Fields["数量"].Value));
                }
                set_cunt++;
                // Keeps the window responsive while long files are read.
                System.Windows.Forms.Application.DoEvents();
            }
            sr.Close();
            // barlist rows are saved; the connection stays open for the update join below.
            db_rs.Close();

            //ソート番号取得
            get_do = "update barlist INNER JOIN " + get_cols + " ON barlist.番号 = " + get_cols + "." + get_colnames;
            // Gives each barlist row the master's sort number by matching the code column of the
            // current kind, so the extraction lists imported rows in master order. Codes absent
            // from the master get no sort number.
            get_do = get_do + " set barlist.ソート番号 = " + get_cols + ".ソート番号";
            // The update runs through Recordset.Open, and then the connection is closed.
            db_rs.Open(get_do, db_cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            db_cn.Close();
        }

        /// <summary>
        /// Writes a header-only sample CSV to the desktop. Its first field contains "番号", so the
        /// importer skips the line if the user keeps it.
        /// </summary>
        private void サンプルファイル作成_Click(object sender, EventArgs e)
        {
            // Target is mstbarlist.csv on the desktop, the same file name the open dialog
            // suggests.
            string get_desktop_path = clfun.g_kihon.desktop_path + "\\mstbarlist.csv";
            String get_date = "";
            Char get_kanmatu = ',';
            string get_mozi = "\"";
            // A result of 1 aborts without writing.
            int retcd = clfun.テキストファイル_初期化削除(get_desktop_path);
            if (retcd == 1)
            {
                return;
            }
            // The line is three quoted captions, each followed by a comma: "番号","名称(省略可)","数量",.
            get_date = get_date + get_mozi + "番号" + get_mozi + get_kanmatu;
            get_date = get_date + get_mozi + "名称(省略可)" + get_mozi + get_kanmatu;
            get_date = get_date + get_mozi + "数量" + get_mozi + get_kanmatu;
            // Appends the header line to the file.
            clfun.テキストファイル_作成追加(get_desktop_path, get_date);
         
            MessageBox.Show( "デスクトップ上に「mstbarlist」という名前のファイルが作成されました"
                             + "\r\rエクセルなどの表計算ソフトで開いてください。");

        }

        #endregion

        /// <summary>
        /// Standard designer Dispose: releases components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several handlers branch on control names (the kind buttons, cb_gl1/cb_gl2, the code
        /// boxes), and the layout boxes share the txt_tate_* handlers, so renaming a control here
        /// changes behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_row = new System.Windows.Forms.ComboBox();
            this.cb_col = new System.Windows.Forms.ComboBox();
            this.txt_yohaku_ue = new System.Windows.Forms.TextBox();
            this.txt_yohaku_hidari = new System.Windows.Forms.TextBox();
            this.txt_tate = new System.Windows.Forms.TextBox();
            this.txt_haba = new System.Windows.Forms.TextBox();
            this.txt_jyouge = new System.Windows.Forms.TextBox();
            this.txt_sayuu = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_hozon = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.tb_con = new System.Windows.Forms.TabControl();
            this.pg1 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.bt_syu_siiresaki = new System.Windows.Forms.Button();
            this.bt_syu_syain = new System.Windows.Forms.Button();
            this.bt_syu_syouhin = new System.Windows.Forms.Button();
            this.bt_syu_kokyaku = new System.Windows.Forms.Button();
            this.pg2 = new System.Windows.Forms.TabPage();
            this.cb_size_06 = new System.Windows.Forms.ComboBox();
            this.cb_size_04 = new System.Windows.Forms.ComboBox();
            this.cb_size_05 = new System.Windows.Forms.ComboBox();
            this.cb_size_03 = new System.Windows.Forms.ComboBox();
            this.cb_size_02 = new System.Windows.Forms.ComboBox();
            this.cb_size_01 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.bt_pg_print = new System.Windows.Forms.Button();
            this.lab_msg = new System.Windows.Forms.Label();
            this.cb_name = new System.Windows.Forms.ComboBox();
            this.txt_priichi_ue = new System.Windows.Forms.TextBox();
            this.txt_priichi_hidari = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ct_cls = new System.Windows.Forms.Button();
            this.list_print = new System.Windows.Forms.ListBox();
            this.list_koumoku = new System.Windows.Forms.ListBox();
            this.lab_syurui = new System.Windows.Forms.Label();
            this.pg3 = new System.Windows.Forms.TabPage();
            this.bt_csv_syoulist = new System.Windows.Forms.Button();
            this.cb_cg_size = new System.Windows.Forms.ComboBox();
            this.cb_cg_su = new System.Windows.Forms.ComboBox();
            this.pl_print = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.bt_print = new System.Windows.Forms.Button();
            this.cb_st_row = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cb_st_col = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.hyou_print = new System.Windows.Forms.DataGridView();
            this.lab_en_name = new System.Windows.Forms.Label();
            this.lab_st_name = new System.Windows.Forms.Label();
            this.bt_chusyutu = new System.Windows.Forms.Button();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cb_gl3 = new System.Windows.Forms.ComboBox();
            this.cb_gl2 = new System.Windows.Forms.ComboBox();
            this.cb_gl1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_encd = new System.Windows.Forms.TextBox();
            this.txt_stcd = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.pdialog_syu = new System.Windows.Forms.PrintDialog();
            this.pd_syu = new System.Drawing.Printing.PrintDocument();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.bt_csv_sample = new System.Windows.Forms.Button();
            this.tb_con.SuspendLayout();
            this.pg1.SuspendLayout();
            this.pg2.SuspendLayout();
            this.pg3.SuspendLayout();
            this.pl_print.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_row
            // 
            this.cb_row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_row.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_row.FormattingEnabled = true;
            this.cb_row.Location = new System.Drawing.Point(100, 98);
            this.cb_row.Name = "cb_row";
            this.cb_row.Size = new System.Drawing.Size(57, 23);
            this.cb_row.TabIndex = 21;
            this.cb_row.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            // 
            // cb_col
            // 
            this.cb_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_col.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_col.FormattingEnabled = true;
            this.cb_col.Location = new System.Drawing.Point(100, 120);
            this.cb_col.Name = "cb_col";
            this.cb_col.Size = new System.Drawing.Size(57, 23);
            this.cb_col.TabIndex = 22;
            this.cb_col.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            // 
            // txt_yohaku_ue
            // 
            this.txt_yohaku_ue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_yohaku_ue.Location = new System.Drawing.Point(101, 267);
            this.txt_yohaku_ue.MaxLength = 6;
            this.txt_yohaku_ue.Name = "txt_yohaku_ue";
            this.txt_yohaku_ue.Size = new System.Drawing.Size(57, 19);
            this.txt_yohaku_ue.TabIndex = 29;
            this.txt_yohaku_ue.Text = "0";
            this.txt_yohaku_ue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_yohaku_ue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_yohaku_ue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_yohaku_ue.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_yohaku_hidari
            // 
            this.txt_yohaku_hidari.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_yohaku_hidari.Location = new System.Drawing.Point(101, 285);
            this.txt_yohaku_hidari.MaxLength = 6;
            this.txt_yohaku_hidari.Name = "txt_yohaku_hidari";
            this.txt_yohaku_hidari.Size = new System.Drawing.Size(57, 19);
            this.txt_yohaku_hidari.TabIndex = 30;
            this.txt_yohaku_hidari.Text = "0";
            this.txt_yohaku_hidari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_yohaku_hidari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_yohaku_hidari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_yohaku_hidari.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_tate
            // 
            this.txt_tate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_tate.Location = new System.Drawing.Point(100, 141);
            this.txt_tate.MaxLength = 6;
            this.txt_tate.Name = "txt_tate";
            this.txt_tate.Size = new System.Drawing.Size(57, 19);
            this.txt_tate.TabIndex = 23;
            this.txt_tate.Text = "0";
            this.txt_tate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_tate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_tate.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_haba
            // 
            this.txt_haba.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_haba.Location = new System.Drawing.Point(100, 159);
            this.txt_haba.MaxLength = 6;
            this.txt_haba.Name = "txt_haba";
            this.txt_haba.Size = new System.Drawing.Size(57, 19);
            this.txt_haba.TabIndex = 24;
            this.txt_haba.Text = "0";
            this.txt_haba.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_haba.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_haba.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_haba.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_jyouge
            // 
            this.txt_jyouge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_jyouge.Location = new System.Drawing.Point(100, 177);
            this.txt_jyouge.MaxLength = 6;
            this.txt_jyouge.Name = "txt_jyouge";
            this.txt_jyouge.Size = new System.Drawing.Size(57, 19);
            this.txt_jyouge.TabIndex = 25;
            this.txt_jyouge.Text = "0";
            this.txt_jyouge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_jyouge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_jyouge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_jyouge.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_sayuu
            // 
            this.txt_sayuu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_sayuu.Location = new System.Drawing.Point(100, 195);
            this.txt_sayuu.MaxLength = 6;
            this.txt_sayuu.Name = "txt_sayuu";
            this.txt_sayuu.Size = new System.Drawing.Size(57, 19);
            this.txt_sayuu.TabIndex = 26;
            this.txt_sayuu.Text = "0";
            this.txt_sayuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sayuu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_sayuu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_sayuu.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.Color.LemonChiffon;
            this.label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label.Location = new System.Drawing.Point(21, 99);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(76, 22);
            this.label.TabIndex = 9;
            this.label.Text = "縦数";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LemonChiffon;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(21, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 10;
            this.label1.Text = "横数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LemonChiffon;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(22, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 19);
            this.label2.TabIndex = 11;
            this.label2.Text = "上余白";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LemonChiffon;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(22, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "左余白";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LemonChiffon;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(21, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = "高サイズ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LemonChiffon;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(21, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 19);
            this.label5.TabIndex = 14;
            this.label5.Text = "幅サイズ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LemonChiffon;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(21, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 19);
            this.label6.TabIndex = 15;
            this.label6.Text = "上下間隔";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LemonChiffon;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(21, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 19);
            this.label7.TabIndex = 16;
            this.label7.Text = "左右間隔";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LemonChiffon;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(6, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 151);
            this.label8.TabIndex = 17;
            this.label8.Text = "１マスの設定";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LemonChiffon;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(7, 267);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 37);
            this.label9.TabIndex = 18;
            this.label9.Text = "用紙";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_hozon
            // 
            this.bt_hozon.Location = new System.Drawing.Point(90, 307);
            this.bt_hozon.Name = "bt_hozon";
            this.bt_hozon.Size = new System.Drawing.Size(68, 27);
            this.bt_hozon.TabIndex = 31;
            this.bt_hozon.TabStop = false;
            this.bt_hozon.Text = "設定保存";
            this.bt_hozon.UseVisualStyleBackColor = true;
            this.bt_hozon.Click += new System.EventHandler(this.設定ファイル保存_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(7, 307);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(68, 27);
            this.bt_del.TabIndex = 21;
            this.bt_del.TabStop = false;
            this.bt_del.Text = "設定削除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.設定ファイル削除_Click);
            // 
            // tb_con
            // 
            this.tb_con.Controls.Add(this.pg1);
            this.tb_con.Controls.Add(this.pg2);
            this.tb_con.Controls.Add(this.pg3);
            this.tb_con.Location = new System.Drawing.Point(25, 63);
            this.tb_con.Name = "tb_con";
            this.tb_con.SelectedIndex = 0;
            this.tb_con.Size = new System.Drawing.Size(657, 367);
            this.tb_con.TabIndex = 22;
            this.tb_con.SelectedIndexChanged += new System.EventHandler(this.tb_con_SelectedIndexChanged);
            // 
            // pg1
            // 
            this.pg1.BackColor = System.Drawing.Color.White;
            this.pg1.Controls.Add(this.label24);
            this.pg1.Controls.Add(this.bt_syu_siiresaki);
            this.pg1.Controls.Add(this.bt_syu_syain);
            this.pg1.Controls.Add(this.bt_syu_syouhin);
            this.pg1.Controls.Add(this.bt_syu_kokyaku);
            this.pg1.Location = new System.Drawing.Point(4, 21);
            this.pg1.Name = "pg1";
            this.pg1.Padding = new System.Windows.Forms.Padding(3);
            this.pg1.Size = new System.Drawing.Size(649, 342);
            this.pg1.TabIndex = 0;
            this.pg1.Text = "種類選択";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Green;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(6, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(385, 26);
            this.label24.TabIndex = 23;
            this.label24.Text = "印刷するマスターを押してください";
            // 
            // bt_syu_siiresaki
            // 
            this.bt_syu_siiresaki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_syu_siiresaki.Location = new System.Drawing.Point(183, 90);
            this.bt_syu_siiresaki.Name = "bt_syu_siiresaki";
            this.bt_syu_siiresaki.Size = new System.Drawing.Size(112, 46);
            this.bt_syu_siiresaki.TabIndex = 1;
            this.bt_syu_siiresaki.Text = "仕入先";
            this.bt_syu_siiresaki.UseVisualStyleBackColor = true;
            this.bt_syu_siiresaki.Click += new System.EventHandler(this.bt_syu_kokyaku_Click);
            // 
            // bt_syu_syain
            // 
            this.bt_syu_syain.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_syu_syain.Location = new System.Drawing.Point(183, 154);
            this.bt_syu_syain.Name = "bt_syu_syain";
            this.bt_syu_syain.Size = new System.Drawing.Size(112, 46);
            this.bt_syu_syain.TabIndex = 1;
            this.bt_syu_syain.Text = "社　員";
            this.bt_syu_syain.UseVisualStyleBackColor = true;
            this.bt_syu_syain.Click += new System.EventHandler(this.bt_syu_kokyaku_Click);
            // 
            // bt_syu_syouhin
            // 
            this.bt_syu_syouhin.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_syu_syouhin.Location = new System.Drawing.Point(29, 154);
            this.bt_syu_syouhin.Name = "bt_syu_syouhin";
            this.bt_syu_syouhin.Size = new System.Drawing.Size(112, 46);
            this.bt_syu_syouhin.TabIndex = 1;
            this.bt_syu_syouhin.Text = "商　品";
            this.bt_syu_syouhin.UseVisualStyleBackColor = true;
            this.bt_syu_syouhin.Click += new System.EventHandler(this.bt_syu_kokyaku_Click);
            // 
            // bt_syu_kokyaku
            // 
            this.bt_syu_kokyaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_syu_kokyaku.Location = new System.Drawing.Point(29, 90);
            this.bt_syu_kokyaku.Name = "bt_syu_kokyaku";
            this.bt_syu_kokyaku.Size = new System.Drawing.Size(112, 46);
            this.bt_syu_kokyaku.TabIndex = 0;
            this.bt_syu_kokyaku.Text = "顧　客";
            this.bt_syu_kokyaku.UseVisualStyleBackColor = true;
            this.bt_syu_kokyaku.Click += new System.EventHandler(this.bt_syu_kokyaku_Click);
            // 
            // pg2
            // 
            this.pg2.BackColor = System.Drawing.Color.White;
            this.pg2.Controls.Add(this.cb_size_06);
            this.pg2.Controls.Add(this.cb_size_04);
            this.pg2.Controls.Add(this.cb_size_05);
            this.pg2.Controls.Add(this.cb_size_03);
            this.pg2.Controls.Add(this.cb_size_02);
            this.pg2.Controls.Add(this.cb_size_01);
            this.pg2.Controls.Add(this.label30);
            this.pg2.Controls.Add(this.label29);
            this.pg2.Controls.Add(this.label28);
            this.pg2.Controls.Add(this.label27);
            this.pg2.Controls.Add(this.label26);
            this.pg2.Controls.Add(this.label31);
            this.pg2.Controls.Add(this.label25);
            this.pg2.Controls.Add(this.bt_pg_print);
            this.pg2.Controls.Add(this.lab_msg);
            this.pg2.Controls.Add(this.cb_name);
            this.pg2.Controls.Add(this.txt_priichi_ue);
            this.pg2.Controls.Add(this.txt_priichi_hidari);
            this.pg2.Controls.Add(this.label13);
            this.pg2.Controls.Add(this.label14);
            this.pg2.Controls.Add(this.label12);
            this.pg2.Controls.Add(this.label32);
            this.pg2.Controls.Add(this.label11);
            this.pg2.Controls.Add(this.label10);
            this.pg2.Controls.Add(this.ct_cls);
            this.pg2.Controls.Add(this.list_print);
            this.pg2.Controls.Add(this.list_koumoku);
            this.pg2.Controls.Add(this.lab_syurui);
            this.pg2.Controls.Add(this.bt_del);
            this.pg2.Controls.Add(this.txt_yohaku_ue);
            this.pg2.Controls.Add(this.bt_hozon);
            this.pg2.Controls.Add(this.txt_yohaku_hidari);
            this.pg2.Controls.Add(this.txt_tate);
            this.pg2.Controls.Add(this.cb_row);
            this.pg2.Controls.Add(this.txt_haba);
            this.pg2.Controls.Add(this.cb_col);
            this.pg2.Controls.Add(this.txt_jyouge);
            this.pg2.Controls.Add(this.label9);
            this.pg2.Controls.Add(this.txt_sayuu);
            this.pg2.Controls.Add(this.label8);
            this.pg2.Controls.Add(this.label);
            this.pg2.Controls.Add(this.label7);
            this.pg2.Controls.Add(this.label1);
            this.pg2.Controls.Add(this.label6);
            this.pg2.Controls.Add(this.label2);
            this.pg2.Controls.Add(this.label5);
            this.pg2.Controls.Add(this.label3);
            this.pg2.Controls.Add(this.label4);
            this.pg2.Location = new System.Drawing.Point(4, 21);
            this.pg2.Name = "pg2";
            this.pg2.Padding = new System.Windows.Forms.Padding(3);
            this.pg2.Size = new System.Drawing.Size(649, 342);
            this.pg2.TabIndex = 1;
            this.pg2.Text = "項目選択";
            // 
            // cb_size_06
            // 
            this.cb_size_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_06.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_06.FormattingEnabled = true;
            this.cb_size_06.Location = new System.Drawing.Point(381, 206);
            this.cb_size_06.Name = "cb_size_06";
            this.cb_size_06.Size = new System.Drawing.Size(50, 20);
            this.cb_size_06.TabIndex = 37;
            this.cb_size_06.TabStop = false;
            this.cb_size_06.Visible = false;
            // 
            // cb_size_04
            // 
            this.cb_size_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_04.FormattingEnabled = true;
            this.cb_size_04.Location = new System.Drawing.Point(381, 168);
            this.cb_size_04.Name = "cb_size_04";
            this.cb_size_04.Size = new System.Drawing.Size(50, 20);
            this.cb_size_04.TabIndex = 37;
            this.cb_size_04.TabStop = false;
            this.cb_size_04.Visible = false;
            // 
            // cb_size_05
            // 
            this.cb_size_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_05.FormattingEnabled = true;
            this.cb_size_05.Location = new System.Drawing.Point(381, 187);
            this.cb_size_05.Name = "cb_size_05";
            this.cb_size_05.Size = new System.Drawing.Size(50, 20);
            this.cb_size_05.TabIndex = 37;
            this.cb_size_05.TabStop = false;
            this.cb_size_05.Visible = false;
            // 
            // cb_size_03
            // 
            this.cb_size_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_03.FormattingEnabled = true;
            this.cb_size_03.Location = new System.Drawing.Point(381, 149);
            this.cb_size_03.Name = "cb_size_03";
            this.cb_size_03.Size = new System.Drawing.Size(50, 20);
            this.cb_size_03.TabIndex = 37;
            this.cb_size_03.TabStop = false;
            this.cb_size_03.Visible = false;
            // 
            // cb_size_02
            // 
            this.cb_size_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_02.FormattingEnabled = true;
            this.cb_size_02.Location = new System.Drawing.Point(381, 130);
            this.cb_size_02.Name = "cb_size_02";
            this.cb_size_02.Size = new System.Drawing.Size(50, 20);
            this.cb_size_02.TabIndex = 37;
            this.cb_size_02.TabStop = false;
            this.cb_size_02.Visible = false;
            // 
            // cb_size_01
            // 
            this.cb_size_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_size_01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_size_01.FormattingEnabled = true;
            this.cb_size_01.Location = new System.Drawing.Point(381, 111);
            this.cb_size_01.Name = "cb_size_01";
            this.cb_size_01.Size = new System.Drawing.Size(50, 20);
            this.cb_size_01.TabIndex = 37;
            this.cb_size_01.TabStop = false;
            this.cb_size_01.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(163, 233);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 12);
            this.label30.TabIndex = 36;
            this.label30.Text = "mm";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(163, 214);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 36;
            this.label29.Text = "mm";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(163, 197);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 36;
            this.label28.Text = "mm";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(163, 179);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 36;
            this.label27.Text = "mm";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(163, 161);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 36;
            this.label26.Text = "mm";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(4, 57);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(94, 12);
            this.label31.TabIndex = 36;
            this.label31.Text = "設定用紙";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(163, 143);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 12);
            this.label25.TabIndex = 36;
            this.label25.Text = "mm";
            // 
            // bt_pg_print
            // 
            this.bt_pg_print.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_pg_print.Location = new System.Drawing.Point(246, 15);
            this.bt_pg_print.Name = "bt_pg_print";
            this.bt_pg_print.Size = new System.Drawing.Size(124, 46);
            this.bt_pg_print.TabIndex = 35;
            this.bt_pg_print.TabStop = false;
            this.bt_pg_print.Text = "抽出・実行へ";
            this.bt_pg_print.UseVisualStyleBackColor = true;
            this.bt_pg_print.Click += new System.EventHandler(this.bt_pg_print_Click);
            // 
            // lab_msg
            // 
            this.lab_msg.Location = new System.Drawing.Point(164, 314);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(150, 19);
            this.lab_msg.TabIndex = 34;
            // 
            // cb_name
            // 
            this.cb_name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_name.FormattingEnabled = true;
            this.cb_name.Location = new System.Drawing.Point(6, 72);
            this.cb_name.Name = "cb_name";
            this.cb_name.Size = new System.Drawing.Size(151, 23);
            this.cb_name.TabIndex = 20;
            this.cb_name.SelectionChangeCommitted += new System.EventHandler(this.設定ファイル明細読取_SelectionChangeCommitted);
            this.cb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            // 
            // txt_priichi_ue
            // 
            this.txt_priichi_ue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_priichi_ue.Location = new System.Drawing.Point(100, 213);
            this.txt_priichi_ue.MaxLength = 6;
            this.txt_priichi_ue.Name = "txt_priichi_ue";
            this.txt_priichi_ue.Size = new System.Drawing.Size(57, 19);
            this.txt_priichi_ue.TabIndex = 27;
            this.txt_priichi_ue.Text = "0";
            this.txt_priichi_ue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_priichi_ue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_priichi_ue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_priichi_ue.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // txt_priichi_hidari
            // 
            this.txt_priichi_hidari.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_priichi_hidari.Location = new System.Drawing.Point(100, 231);
            this.txt_priichi_hidari.MaxLength = 6;
            this.txt_priichi_hidari.Name = "txt_priichi_hidari";
            this.txt_priichi_hidari.Size = new System.Drawing.Size(57, 19);
            this.txt_priichi_hidari.TabIndex = 28;
            this.txt_priichi_hidari.Text = "0";
            this.txt_priichi_hidari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_priichi_hidari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tate_KeyDown);
            this.txt_priichi_hidari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_priichi_ue_KeyPress);
            this.txt_priichi_hidari.Enter += new System.EventHandler(this.txt_tate_Enter);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.LemonChiffon;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(21, 213);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 19);
            this.label13.TabIndex = 31;
            this.label13.Text = "印位置上から";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.LemonChiffon;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(21, 231);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 19);
            this.label14.TabIndex = 32;
            this.label14.Text = "印位置左から";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(352, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "→";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(379, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 12);
            this.label32.TabIndex = 27;
            this.label32.Text = "文字サイズ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(443, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "印刷項目";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(244, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "項目を選択";
            // 
            // ct_cls
            // 
            this.ct_cls.Location = new System.Drawing.Point(381, 233);
            this.ct_cls.Name = "ct_cls";
            this.ct_cls.Size = new System.Drawing.Size(68, 27);
            this.ct_cls.TabIndex = 25;
            this.ct_cls.TabStop = false;
            this.ct_cls.Text = "クリア";
            this.ct_cls.UseVisualStyleBackColor = true;
            this.ct_cls.Click += new System.EventHandler(this.ct_cls_Click);
            // 
            // list_print
            // 
            this.list_print.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.list_print.FormattingEnabled = true;
            this.list_print.ItemHeight = 19;
            this.list_print.Items.AddRange(new object[] {
            "aaaaaaa",
            "dddddd",
            "aaaaaa",
            "adddddd",
            "dddddd",
            "dddddd",
            "dddddd",
            "dddddd",
            "dddddd"});
            this.list_print.Location = new System.Drawing.Point(432, 109);
            this.list_print.Name = "list_print";
            this.list_print.Size = new System.Drawing.Size(124, 118);
            this.list_print.TabIndex = 24;
            this.list_print.TabStop = false;
            this.list_print.SelectedIndexChanged += new System.EventHandler(this.list_print_SelectedIndexChanged);
            // 
            // list_koumoku
            // 
            this.list_koumoku.FormattingEnabled = true;
            this.list_koumoku.ItemHeight = 12;
            this.list_koumoku.Location = new System.Drawing.Point(246, 111);
            this.list_koumoku.Name = "list_koumoku";
            this.list_koumoku.Size = new System.Drawing.Size(95, 160);
            this.list_koumoku.TabIndex = 23;
            this.list_koumoku.TabStop = false;
            this.list_koumoku.Click += new System.EventHandler(this.list_koumoku_Click);
            // 
            // lab_syurui
            // 
            this.lab_syurui.BackColor = System.Drawing.Color.Green;
            this.lab_syurui.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_syurui.ForeColor = System.Drawing.Color.White;
            this.lab_syurui.Location = new System.Drawing.Point(6, 15);
            this.lab_syurui.Name = "lab_syurui";
            this.lab_syurui.Size = new System.Drawing.Size(151, 26);
            this.lab_syurui.TabIndex = 22;
            this.lab_syurui.Text = "label10";
            // 
            // pg3
            // 
            this.pg3.BackColor = System.Drawing.Color.White;
            this.pg3.Controls.Add(this.bt_csv_sample);
            this.pg3.Controls.Add(this.bt_csv_syoulist);
            this.pg3.Controls.Add(this.cb_cg_size);
            this.pg3.Controls.Add(this.cb_cg_su);
            this.pg3.Controls.Add(this.pl_print);
            this.pg3.Controls.Add(this.hyou_print);
            this.pg3.Controls.Add(this.lab_en_name);
            this.pg3.Controls.Add(this.lab_st_name);
            this.pg3.Controls.Add(this.bt_chusyutu);
            this.pg3.Controls.Add(this.hyou);
            this.pg3.Controls.Add(this.label19);
            this.pg3.Controls.Add(this.label18);
            this.pg3.Controls.Add(this.label17);
            this.pg3.Controls.Add(this.cb_gl3);
            this.pg3.Controls.Add(this.cb_gl2);
            this.pg3.Controls.Add(this.cb_gl1);
            this.pg3.Controls.Add(this.label16);
            this.pg3.Controls.Add(this.label15);
            this.pg3.Controls.Add(this.txt_encd);
            this.pg3.Controls.Add(this.txt_stcd);
            this.pg3.Location = new System.Drawing.Point(4, 21);
            this.pg3.Name = "pg3";
            this.pg3.Padding = new System.Windows.Forms.Padding(3);
            this.pg3.Size = new System.Drawing.Size(649, 342);
            this.pg3.TabIndex = 2;
            this.pg3.Text = "抽出・印刷実行";
            // 
            // bt_csv_syoulist
            // 
            this.bt_csv_syoulist.Location = new System.Drawing.Point(545, 25);
            this.bt_csv_syoulist.Name = "bt_csv_syoulist";
            this.bt_csv_syoulist.Size = new System.Drawing.Size(89, 39);
            this.bt_csv_syoulist.TabIndex = 30;
            this.bt_csv_syoulist.Text = "商品リスト\r\nCSV読込";
            this.bt_csv_syoulist.UseVisualStyleBackColor = true;
            this.bt_csv_syoulist.Click += new System.EventHandler(this.CSVリストから読取_Click);
            // 
            // cb_cg_size
            // 
            this.cb_cg_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cg_size.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_cg_size.FormattingEnabled = true;
            this.cb_cg_size.Location = new System.Drawing.Point(98, 315);
            this.cb_cg_size.Name = "cb_cg_size";
            this.cb_cg_size.Size = new System.Drawing.Size(50, 24);
            this.cb_cg_size.TabIndex = 29;
            this.cb_cg_size.TabStop = false;
            this.cb_cg_size.Visible = false;
            this.cb_cg_size.SelectionChangeCommitted += new System.EventHandler(this.cb_cg_size_SelectionChangeCommitted);
            // 
            // cb_cg_su
            // 
            this.cb_cg_su.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_cg_su.FormattingEnabled = true;
            this.cb_cg_su.Location = new System.Drawing.Point(42, 315);
            this.cb_cg_su.Name = "cb_cg_su";
            this.cb_cg_su.Size = new System.Drawing.Size(50, 24);
            this.cb_cg_su.TabIndex = 28;
            this.cb_cg_su.TabStop = false;
            this.cb_cg_su.Visible = false;
            this.cb_cg_su.SelectionChangeCommitted += new System.EventHandler(this.cb_cg_su_SelectionChangeCommitted);
            this.cb_cg_su.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_cg_su_KeyPress);
            this.cb_cg_su.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_cg_su_KeyDown);
            this.cb_cg_su.TextChanged += new System.EventHandler(this.cb_cg_su_TextChanged);
            // 
            // pl_print
            // 
            this.pl_print.Controls.Add(this.label22);
            this.pl_print.Controls.Add(this.bt_print);
            this.pl_print.Controls.Add(this.cb_st_row);
            this.pl_print.Controls.Add(this.label21);
            this.pl_print.Controls.Add(this.cb_st_col);
            this.pl_print.Controls.Add(this.label20);
            this.pl_print.Location = new System.Drawing.Point(6, 206);
            this.pl_print.Name = "pl_print";
            this.pl_print.Size = new System.Drawing.Size(244, 106);
            this.pl_print.TabIndex = 27;
            this.pl_print.Visible = false;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.LemonChiffon;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(3, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(102, 43);
            this.label22.TabIndex = 17;
            this.label22.Text = "印刷開始位置";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(3, 61);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(80, 39);
            this.bt_print.TabIndex = 19;
            this.bt_print.TabStop = false;
            this.bt_print.Text = "印　刷";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.印刷処理_Click);
            // 
            // cb_st_row
            // 
            this.cb_st_row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_st_row.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_st_row.FormattingEnabled = true;
            this.cb_st_row.Location = new System.Drawing.Point(181, 13);
            this.cb_st_row.Name = "cb_st_row";
            this.cb_st_row.Size = new System.Drawing.Size(57, 23);
            this.cb_st_row.TabIndex = 22;
            this.cb_st_row.TabStop = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.LemonChiffon;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(102, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 22);
            this.label21.TabIndex = 25;
            this.label21.Text = "左から";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_st_col
            // 
            this.cb_st_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_st_col.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_st_col.FormattingEnabled = true;
            this.cb_st_col.Location = new System.Drawing.Point(181, 35);
            this.cb_st_col.Name = "cb_st_col";
            this.cb_st_col.Size = new System.Drawing.Size(57, 23);
            this.cb_st_col.TabIndex = 23;
            this.cb_st_col.TabStop = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.LemonChiffon;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(102, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 22);
            this.label20.TabIndex = 24;
            this.label20.Text = "上から";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hyou_print
            // 
            this.hyou_print.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_print.Location = new System.Drawing.Point(627, 267);
            this.hyou_print.Name = "hyou_print";
            this.hyou_print.RowTemplate.Height = 21;
            this.hyou_print.Size = new System.Drawing.Size(368, 341);
            this.hyou_print.TabIndex = 26;
            this.hyou_print.TabStop = false;
            this.hyou_print.Visible = false;
            // 
            // lab_en_name
            // 
            this.lab_en_name.BackColor = System.Drawing.Color.White;
            this.lab_en_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_en_name.Location = new System.Drawing.Point(200, 37);
            this.lab_en_name.Name = "lab_en_name";
            this.lab_en_name.Size = new System.Drawing.Size(217, 24);
            this.lab_en_name.TabIndex = 21;
            this.lab_en_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_st_name
            // 
            this.lab_st_name.BackColor = System.Drawing.Color.White;
            this.lab_st_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_st_name.Location = new System.Drawing.Point(200, 15);
            this.lab_st_name.Name = "lab_st_name";
            this.lab_st_name.Size = new System.Drawing.Size(217, 23);
            this.lab_st_name.TabIndex = 21;
            this.lab_st_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_chusyutu
            // 
            this.bt_chusyutu.Location = new System.Drawing.Point(12, 145);
            this.bt_chusyutu.Name = "bt_chusyutu";
            this.bt_chusyutu.Size = new System.Drawing.Size(80, 39);
            this.bt_chusyutu.TabIndex = 19;
            this.bt_chusyutu.TabStop = false;
            this.bt_chusyutu.Text = "抽　出";
            this.bt_chusyutu.UseVisualStyleBackColor = true;
            this.bt_chusyutu.Click += new System.EventHandler(this.マスターリスト抽出_Click);
            // 
            // hyou
            // 
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Location = new System.Drawing.Point(256, 70);
            this.hyou.Name = "hyou";
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(378, 272);
            this.hyou.TabIndex = 18;
            this.hyou.TabStop = false;
            this.hyou.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hyou_Scroll);
            this.hyou.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellClick);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LemonChiffon;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(12, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 23);
            this.label19.TabIndex = 17;
            this.label19.Text = "第３グループ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LemonChiffon;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(12, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 23);
            this.label18.TabIndex = 16;
            this.label18.Text = "第２グループ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.LemonChiffon;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(12, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 23);
            this.label17.TabIndex = 15;
            this.label17.Text = "第１グループ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_gl3
            // 
            this.cb_gl3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gl3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_gl3.FormattingEnabled = true;
            this.cb_gl3.Location = new System.Drawing.Point(87, 116);
            this.cb_gl3.Name = "cb_gl3";
            this.cb_gl3.Size = new System.Drawing.Size(129, 23);
            this.cb_gl3.TabIndex = 14;
            this.cb_gl3.TabStop = false;
            // 
            // cb_gl2
            // 
            this.cb_gl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gl2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_gl2.FormattingEnabled = true;
            this.cb_gl2.Location = new System.Drawing.Point(87, 93);
            this.cb_gl2.Name = "cb_gl2";
            this.cb_gl2.Size = new System.Drawing.Size(129, 23);
            this.cb_gl2.TabIndex = 13;
            this.cb_gl2.TabStop = false;
            this.cb_gl2.SelectionChangeCommitted += new System.EventHandler(this.cb_gl1_SelectionChangeCommitted);
            // 
            // cb_gl1
            // 
            this.cb_gl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gl1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cb_gl1.FormattingEnabled = true;
            this.cb_gl1.Location = new System.Drawing.Point(87, 70);
            this.cb_gl1.Name = "cb_gl1";
            this.cb_gl1.Size = new System.Drawing.Size(129, 23);
            this.cb_gl1.TabIndex = 12;
            this.cb_gl1.TabStop = false;
            this.cb_gl1.SelectionChangeCommitted += new System.EventHandler(this.cb_gl1_SelectionChangeCommitted);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.LemonChiffon;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(12, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 23);
            this.label16.TabIndex = 11;
            this.label16.Text = "終了番号";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.LemonChiffon;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(12, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 23);
            this.label15.TabIndex = 10;
            this.label15.Text = "開始番号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_encd
            // 
            this.txt_encd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_encd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_encd.Location = new System.Drawing.Point(87, 38);
            this.txt_encd.Name = "txt_encd";
            this.txt_encd.Size = new System.Drawing.Size(114, 23);
            this.txt_encd.TabIndex = 1;
            this.txt_encd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_stcd_KeyDown);
            this.txt_encd.Leave += new System.EventHandler(this.txt_stcd_Leave);
            // 
            // txt_stcd
            // 
            this.txt_stcd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_stcd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_stcd.Location = new System.Drawing.Point(87, 15);
            this.txt_stcd.Name = "txt_stcd";
            this.txt_stcd.Size = new System.Drawing.Size(114, 23);
            this.txt_stcd.TabIndex = 0;
            this.txt_stcd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_stcd_KeyDown);
            this.txt_stcd.Leave += new System.EventHandler(this.txt_stcd_Leave);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.RoyalBlue;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(31, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(274, 26);
            this.label23.TabIndex = 22;
            this.label23.Text = "マスターバーコード印刷";
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(602, 13);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 140;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // pdialog_syu
            // 
            this.pdialog_syu.AllowSelection = true;
            this.pdialog_syu.Document = this.pd_syu;
            this.pdialog_syu.UseEXDialog = true;
            // 
            // pd_syu
            // 
            this.pd_syu.DocumentName = "販売管理";
            this.pd_syu.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_syu_PrintPage);
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // bt_csv_sample
            // 
            this.bt_csv_sample.Location = new System.Drawing.Point(457, 25);
            this.bt_csv_sample.Name = "bt_csv_sample";
            this.bt_csv_sample.Size = new System.Drawing.Size(89, 39);
            this.bt_csv_sample.TabIndex = 30;
            this.bt_csv_sample.Text = "サンプルCSV\r\nファイル作成";
            this.bt_csv_sample.UseVisualStyleBackColor = true;
            this.bt_csv_sample.Click += new System.EventHandler(this.サンプルファイル作成_Click);
            // 
            // bar_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(701, 460);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.tb_con);
            this.Controls.Add(this.label23);
            this.Name = "bar_print";
            this.Text = "バーコード印刷";
            this.Load += new System.EventHandler(this.bar_print_Load);
            this.tb_con.ResumeLayout(false);
            this.pg1.ResumeLayout(false);
            this.pg2.ResumeLayout(false);
            this.pg2.PerformLayout();
            this.pg3.ResumeLayout(false);
            this.pg3.PerformLayout();
            this.pl_print.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyou_print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Label rows per sheet, 1 to 15.
        /// </summary>
        private ComboBox cb_row;
        private ComboBox cb_col;
        private TextBox txt_yohaku_ue;
        private TextBox txt_yohaku_hidari;
        private TextBox txt_tate;
        private TextBox txt_haba;
        private TextBox txt_jyouge;
        private TextBox txt_sayuu;

        private Label label;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button bt_hozon;
        private Button bt_del;

        private TabControl tb_con;
        private TabPage pg1;
        private Button bt_syu_siiresaki;
        private Button bt_syu_syain;
        private Button bt_syu_syouhin;
        private Button bt_syu_kokyaku;
        private TabPage pg2;
        private TabPage pg3;
        /// <summary>
        /// Text shows the kind; Tag holds its table name, which the whole form reads.
        /// </summary>
        private Label lab_syurui;
        /// <summary>
        /// Chosen field captions in slot order.
        /// </summary>
        private ListBox list_print;
        private ListBox list_koumoku;
        private TextBox txt_priichi_ue;
        private TextBox txt_priichi_hidari;
        private Label label13;
        private Label label14;
        private ComboBox cb_name;
        /// <summary>
        /// Start code; its Tag holds the sort-number lower bound.
        /// </summary>
        private TextBox txt_stcd;
        private Label label19;
        private Label label18;
        private Label label17;
        private ComboBox cb_gl3;
        private ComboBox cb_gl2;
        private ComboBox cb_gl1;
        private Label label16;
        private Label label15;
        /// <summary>
        /// End code; its Tag holds the sort-number upper bound.
        /// </summary>
        private TextBox txt_encd;
        private Button bt_print;
        private Button bt_chusyutu;
        /// <summary>
        /// Visible extraction grid holding the label count for each row.
        /// </summary>
        private DataGridView hyou;
        private Label lab_en_name;
        private Label lab_st_name;
        /// <summary>
        /// Start row, limited to the sheet's row count.
        /// </summary>
        private ComboBox cb_st_row;
        private ComboBox cb_st_col;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label lab_msg;
        private Label label23;
        private Button ct_cls;
        private Button bt_pg_print;
        private Label label12;
        private Label label11;
        private Label label10;
        /// <summary>
        /// Start-cell choices and the print button, shown after an extraction that has rows.
        /// </summary>
        private Panel pl_print;
        private Label lab_bt_end;
        private PrintDialog pdialog_syu;
        private System.Drawing.Printing.PrintDocument pd_syu;
        /// <summary>
        /// Hidden grid with one row per label.
        /// </summary>
        private DataGridView hyou_print;
        private Label label24;
        /// <summary>
        /// Floating count editor placed over hyou rows.
        /// </summary>
        private ComboBox cb_cg_su;
        private Label label25;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label31;
        private ComboBox cb_cg_size;
        private Label label32;
        private ComboBox cb_size_06;
        private ComboBox cb_size_04;
        private ComboBox cb_size_05;
        private ComboBox cb_size_03;
        private ComboBox cb_size_02;
        private ComboBox cb_size_01;
        /// <summary>
        /// CSV import button; its Tag also switches マスターリスト抽出 into CSV mode.
        /// </summary>
        private Button bt_csv_syoulist;
        private OpenFileDialog ofd;
        private Button bt_csv_sample;

    }
}
