/*
 * Runs a product master maintenance form. On load it fills its coded combo boxes from the unit,
 * tax, group, supplier and note tables through ADODB, then lays out a two-column list grid. Each
 * coded combo item is a display label padded to a fixed width with its code appended, and マスター登録
 * reads the code back from that width when saving. Saving checks the number and name, fills
 * defaults for unset fields, asks before overwriting an existing number, then deletes and re-adds
 * the row inside one transaction. Key handlers format the numeric boxes, let F3/F4 fetch numbers
 * and let Enter move focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace hanbai200
{
    public partial class mst_syouhin : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lab_midasi;
        private Panel pl_msg_ms;
        private Label lab_komento;
        private Label label1;
        /// <summary>
        /// Product number box; マスター登録 compares its Text with its Tag and refuses to save when a
        /// non-empty Tag differs, so a loaded record can only be renumbered through the separate
        /// number-change panel.
        /// </summary>
        private TextBox cd;
        private Label label2;
        private TextBox name;
        private Label label3;
        private TextBox kana;
        private Label label4;
        private TextBox barcd;
        private Label label5;
        private TextBox urinuki;
        private Label label6;
        private TextBox urikomi;
        private Label label7;
        private Label label8;
        private TextBox siinuki;
        private TextBox siikomi;
        private ComboBox taxkubun;
        private Label label9;
        private Label label10;
        private ComboBox zaiko;
        private Label label11;
        private TextBox suryou;
        private Label label12;
        private ComboBox bikou1;
        private Label label13;
        private ComboBox bikou2;
        private Label label14;
        private ComboBox siiresaki;
        private Label label15;
        private ComboBox point;
        private Label label16;
        private TextBox bikou;
        private Label label17;
        private ComboBox gl1;
        private ComboBox gl2;
        private Label label18;
        private Label label19;
        private ComboBox gl3;
        private Label label20;
        /// <summary>
        /// System number of the record being edited; when blank at save time a new one is obtained,
        /// and it also feeds the generated barcode and the AddNew/Update key.
        /// </summary>
        private TextBox sysno;
        private Label lab_bt_end;
        private Label lab_bt_copy;
        private Label lab_bt_cls;
        private Label lab_bt_del;
        private Label lab_bt_tou;
        private Label label21;
        private ComboBox tani;
        private Label label22;
        private ComboBox taxritu;
        private Label label23;
        private TextBox sortno;
        /// <summary>
        /// Hidden panel holding the list grid; it is only made visible by clicking the heading
        /// label ten times.
        /// </summary>
        private Panel pl_hind;
        /// <summary>
        /// Two-column list of number and name; clicking a row loads that product by the value in
        /// column 0.
        /// </summary>
        private DataGridView hyou;
        private Label lab_bt_list;
        private Label lab_bt_cdchange;
        private Panel pl_cdchange;
        private Label lab_cdcg_bf;
        private Button bt_cdcange_can;
        private Button bt_cdcange;
        private TextBox tb_cdcg_af;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label28;
        private Label label27;
        private Label lab_cdcg_msg;
        private Button file_out;
        private Button file_in;
        private Label lab_msg;
        private Label lab_bt_print;
        private Label label29;
        private TextBox low_zaiko;
        private Label lab_bt_ika;
        private Panel pl_ixtukatu;
        private Button bt_ika_no;
        private Button bt_ika_ok;
        private Label label30;
        private DataGridView hyou_ikatu;
        private Label lab_msg_ikatu;
        private Button bt_bar;
        private Button bt_hachu_su;
        private Button bt_bar_reset;
        private Label lab_set;
        private ComboBox set_syouhin;
        private Panel pl_set_syouhn;
        private Button bt_setsyou_end;
        private Button bt_setsyou_del_10;
        private Button bt_setsyou_del_05;
        private Button bt_setsyou_del_09;
        private Button bt_setsyou_del_04;
        private Button bt_setsyou_del_08;
        private Button bt_setsyou_del_03;
        private Button bt_setsyou_del_07;
        private Button bt_setsyou_del_02;
        private Button bt_setsyou_del_06;
        private Button bt_setsyou_del_01;
        private Label label31;
        private Button bt_setsyou_tou;
        private Label lab_set_syouname_10;
        private Label lab_set_syouname_05;
        private Label lab_set_syouname_09;
        private Label lab_set_syouname_04;
        private Label lab_set_syouname_08;
        private Label lab_set_syouname_03;
        private Label lab_set_syouname_07;
        private Label lab_set_syouname_02;
        private Label lab_set_syouname_06;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label lab_set_syouname_01;
        private TextBox txt_set_suryou_10;
        private TextBox txt_set_suryou_05;
        private TextBox txt_set_suryou_09;
        private TextBox txt_set_suryou_04;
        private TextBox txt_set_suryou_08;
        private TextBox txt_set_suryou_03;
        private TextBox txt_set_suryou_07;
        private TextBox txt_set_suryou_02;
        private TextBox txt_set_suryou_06;
        private TextBox txt_set_suryou_01;
        private TextBox txt_set_bikou_10;
        private TextBox txt_set_bikou_05;
        private TextBox txt_set_bikou_09;
        private TextBox txt_set_bikou_04;
        private TextBox txt_set_bikou_08;
        private TextBox txt_set_bikou_03;
        private TextBox txt_set_bikou_07;
        private TextBox txt_set_bikou_02;
        private TextBox txt_set_bikou_06;
        private TextBox txt_set_bikou_01;
        private TextBox txt_set_syoucd_10;
        private TextBox txt_set_syoucd_05;
        private TextBox txt_set_syoucd_09;
        private TextBox txt_set_syoucd_04;
        private TextBox txt_set_syoucd_08;
        private TextBox txt_set_syoucd_03;
        private TextBox txt_set_syoucd_07;
        private TextBox txt_set_syoucd_02;
        private TextBox txt_set_syoucd_06;
        private TextBox txt_set_syoucd_01;
        private Button bt_set_set;
        private Label lab_msg_set;
        private Button bt_addck;

        public mst_syouhin()
        {
            InitializeComponent();
        }

        #region 初期処理 ---------------------------- 初期処理 ----------------------------

        /// <summary>
        /// ロード
        /// </summary>
        private void mst_syouhin_Load(object sender, EventArgs e)
        {
            //画面初期設定
            画面初期設定();
            //簡易登録
            if (clfun.KenMasterFlag.Length >= 9)
            {
                // The flag is only checked for length here, while the close after saving also
                // requires the "%msteasy:" prefix, so any flag of nine or more characters switches
                // the form into the simple-entry display.
                簡易登録表示処理(clfun.KenMasterFlag);
            }

            // Any exception while placing the form, such as when no form is active and ActiveForm
            // is null, is swallowed so the form still opens, keeping its default position and
            // size.
            try
            {
                // Offsets the new form 50 pixels right and down from whichever form is active, so
                // it appears cascaded over its caller.
                Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
                Size = new Size(1016, 644);
            }
            catch
            {
            }

        }

        /// <summary>
        /// アクティブ
        /// </summary>
        private void mst_syouhin_Activated(object sender, EventArgs e)
        {
            //最初にカーソルを
            cd.Focus();
        }

        /// <summary>
        /// 入力制限==>数値(小数点あり)
        /// </summary>
        private void urinuki_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A result of 0 from the key check marks the key as handled, which drops the
            // character; the current text and selection are passed so the check can judge the text
            // as it would be after the key.
            if (clfun.キー判定(e.KeyChar, 1, 1, ((TextBox)sender).Text, ((TextBox)sender).SelectionStart, ((TextBox)sender).SelectionLength) == 0)
            { e.Handled = true; }
        }

        /// <summary>
        /// 入力制限==>数値(小数点あり)
        /// </summary>
        private void urinuki_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.Val(((TextBox)sender).Text);

            //全選択
            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }

        /// <summary>
        /// 入力制限==>数値(小数点あり)
        /// </summary>
        private void urinuki_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = clfun.数字表示(((TextBox)sender).Text);
        }

        /// <summary>
        /// Clears any status text such as "登録完了" once focus leaves the number box, so an old
        /// message does not stay next to a new entry.
        /// </summary>
        private void cd_Leave(object sender, EventArgs e)
        {
            lab_msg.Text = "";
        }

        /// <summary>
        /// 一覧表表示
        /// </summary>
        private void lab_midasi_Click(object sender, EventArgs e)
        {
            // Counts clicks in the label's Tag; a null Tag converts to 0, so the first click
            // stores 1.
            lab_midasi.Tag = Convert.ToInt64(lab_midasi.Tag) + 1;
            // Only the tenth click equals 10; later clicks pass 10 and do nothing more, but the
            // panel stays visible.
            if (Convert.ToInt64(lab_midasi.Tag) == 10)
            {
                pl_hind.Visible = true;
            }
        }

        /// <summary>
        /// 行のフォーカス枠を消します。
        /// </summary>
        private void hyou_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Clearing the Focus flag stops the grid from drawing the dotted focus rectangle on
            // the current row while keeping the selection colours.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary>
        /// 表のフォーカスを消します。
        /// </summary>
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //クリックしてもフォーカスが表示されないようにする。
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary>
        /// 表ぺージクリック処理
        /// </summary>
        private void hyou_Click(object sender, EventArgs e)
        {
            //マスター番号呼出
            マスター呼出(Convert.ToString(hyou[0, hyou.CurrentCell.RowIndex].Value));
        }

        #endregion

        #region カーソル移動 ---------------------------- カーソル移動 ----------------------------

        /// <summary>
        /// カーソル移動
        /// </summary>
        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            //テキストボックスの時
            if (Convert.ToString(sender.GetType().Name) == "TextBox" && Convert.ToString(((TextBox)sender).Name) == "cd")
            {
                //検索
                if (e.KeyCode == Keys.F3)
                {
                    // F3 and F4 ask clfun for a product number with modes 0 and 1 and return at
                    // once, so the status label is not cleared and focus does not move for these
                    // keys.
                    cd.Text = clfun.マスタ番号取得("syouhin", 0);
                    return;
                }
                else if (e.KeyCode == Keys.F4)
                {
                    cd.Text = clfun.マスタ番号取得("syouhin", 1);
                    return;
                }

            }

            // Any other key in any control wired to this handler clears the status message first.
            lab_msg.Text = "";

            //エンターでカーソル移動
            if (e.KeyCode == Keys.Return)
            {
                // Moves forward to the next tab-stop control, searching nested controls and
                // wrapping from the last control back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region 内部処理 ----------------------------  内部処理 ----------------------------

        /// <summary>
        /// 画面の初期設定
        /// </summary>
        private void 画面初期設定()
        {

            //本則課税
            taxkubun.Items.Clear();
            // The label is padded to exactly 100 characters so the code always starts at position
            // 100; for example "課税" becomes 100 characters followed by "0", and Substring(100) at
            // save time yields "0".
            taxkubun.Items.Add("課税".PadRight(100, ' ') + "0");
            taxkubun.Items.Add("非課税".PadRight(100, ' ') + "1");
            // Every coded combo starts with no selection; マスター登録 treats -1 as "use the default".
            taxkubun.SelectedIndex = -1;

            //在庫管理
            this.zaiko.Items.Clear();
            this.zaiko.Items.Add("しない".PadRight(100, ' ') + "0");
            this.zaiko.Items.Add("する".PadRight(100, ' ') + "1");
            this.zaiko.SelectedIndex = -1;

            //ポイント対象
            point.Items.Clear();
            point.Items.Add("対象".PadRight(100, ' ') + "0");
            point.Items.Add("非対象".PadRight(100, ' ') + "1");
            point.SelectedIndex = -1;

            //セット商品
            set_syouhin.Items.Clear();
            set_syouhin.Items.Add("通常商品".PadRight(100, ' ') + "0");
            set_syouhin.Items.Add("セット商品".PadRight(100, ' ') + "1");
            set_syouhin.SelectedIndex = -1;

            // A single connection and recordset object are reused for all lookup tables in turn,
            // so each recordset must be closed before the next Open and the connection is closed
            // at the end.
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            //画面初期設定他
            string pro = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(pro);

            //単位マスタ読込
            string sql01 = "select * from syou_tani ";
            string sql02 = "";
            string sql = sql01 + sql02;

            // Client-side cursor with a static, read-only recordset; the setting stays on the
            // reused recordset object for the later opens that do not set it again.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            tani.Items.Clear();
            // A full-width space is added first as the blank choice; units are stored by their
            // text, not by a code, so no padding is needed.
            tani.Items.Add("　");
            while (!(rs.EOF))
            {
                tani.Items.Add(Convert.ToString(rs.Fields["商品単位"].Value));

                rs.MoveNext();
            }
            tani.SelectedIndex = -1;

            rs.Close();

            //消費税マスタ
            sql01 = "select * from tax ";
            // Ordering by system tax number keeps the list position stable, which matters because
            // the save default sets SelectedIndex from mst_atai.tax_ritu, an index into this list.
            sql02 = "order by システム税率番号 asc";
            sql = sql01 + sql02;

            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            taxritu.Items.Clear();
            while (!(rs.EOF))
            {
                // Item text is tax name padded to 100 plus the system tax number, which マスター登録
                // extracts into 税率.
                taxritu.Items.Add(Convert.ToString(rs.Fields["消費税名"].Value).PadRight(100, ' ') + Convert.ToString(rs.Fields["システム税率番号"].Value));

                rs.MoveNext();
            }
            taxritu.SelectedIndex = -1;

            rs.Close();

            //備考ボックス初期
            bikou1.Items.Add("".PadRight(100, ' ') + "0");
            bikou2.Items.Add("".PadRight(100, ' ') + "0");

            //GLコードマスタ
            sql01 = "select * from gl ";
            // Only first-level group rows (GL1 set, GL2 and GL3 zero) with 区分 3 are listed,
            // ordered by GL1.
            sql02 = "where GL1 <>0 and GL2=0 and GL3=0 and 区分=3 order by GL1 asc";
            sql = sql01 + sql02;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            gl1.Items.Clear();
            gl2.Items.Clear();
            gl3.Items.Clear();

            //初期値
            gl1.Items.Add("".PadRight(100, ' ') + "0");
            // gl2 and gl3 receive only this zero item in this method.
            gl2.Items.Add("".PadRight(100, ' ') + "0");
            gl3.Items.Add("".PadRight(100, ' ') + "0");
            while (!(rs.EOF))
            {
                // Group items use a 40-character label width instead of 100, with the code as two
                // digits; for example GL1 = 5 gives the label padded to 40 plus "05", and the save
                // step reads it back with Substring(40).
                gl1.Items.Add(Convert.ToString(rs.Fields["名称"].Value ?? "").PadRight(40, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["GL1"].Value)).PadLeft(2, '0'));
                rs.MoveNext();
            }

            rs.Close();

            gl1.SelectedIndex = -1;
            gl2.SelectedIndex = -1;
            gl3.SelectedIndex = -1;

            //仕入先マスタ
            sql01 = "select * from siiresaki ";
            sql02 = "order by ソート番号 asc";
            sql = sql01 + sql02;

            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            siiresaki.Items.Clear();

            // The first supplier item carries code "0" and a blank label; it is the default the
            // save step selects when no supplier was chosen.
            siiresaki.Items.Add("".PadRight(100, ' ') + "0");
            while (!(rs.EOF))
            {
                // The label shows the supplier number in brackets before the name, e.g.
                // "【12】name", and the same number is appended after position 100 as the code.
                siiresaki.Items.Add((Convert.ToString("【" + Convert.ToString(rs.Fields["仕入先番号"].Value) + "】" + Convert.ToString(rs.Fields["仕入先名"].Value))).PadRight(100, ' ') + Convert.ToString(Convert.ToString(rs.Fields["仕入先番号"].Value)));

                rs.MoveNext();
            }

            rs.Close();

            siiresaki.SelectedIndex = -1;

            //備考情報マスタ
            sql01 = "select * from bikou ";
            // Only row 1 of each note entry is read, ordered by note number, and the same list is
            // loaded into both note combos.
            sql02 = "where 行番号=1 order by 備考番号 asc";
            sql = sql01 + sql02;

            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Clearing here discards the blank items added earlier in this method, and the
            // following lines add the blank zero item back.
            bikou1.Items.Clear();
            bikou2.Items.Clear();

            bikou1.Items.Add("".PadRight(100, ' ') + "0");
            bikou2.Items.Add("".PadRight(100, ' ') + "0");

            while (!(rs.EOF))
            {
                bikou1.Items.Add(Convert.ToString(rs.Fields["名称"].Value).PadRight(100, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["備考番号"].Value)));
                bikou2.Items.Add(Convert.ToString(rs.Fields["名称"].Value).PadRight(100, ' ') + Convert.ToString(Convert.ToInt16(rs.Fields["備考番号"].Value)));
                rs.MoveNext();
            }

            rs.Close();

            bikou1.SelectedIndex = -1;
            bikou2.SelectedIndex = -1;

            //接続切断
            cn.Close();

            //画面初期設定呼出
            表書式設定();
        }

        /// <summary>
        /// 表側書式設定呼出
        /// </summary>
        private void 表書式設定()
        {
            //表初期設定
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // The header height is set while resizing is still enabled and resizing is then
            // disabled, keeping the header at 20 pixels.
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;

            hyou.AllowUserToResizeColumns = false;              //横幅
            hyou.AllowUserToResizeRows = false;                 //縦幅
            hyou.ReadOnly = true;                               //変更不可　かどうか
            hyou.AllowUserToAddRows = false;                    //行の追加を不可とする（Mono は新規行に入れた値を保たない）
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //選択色
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;

            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //表列
            hyou.ColumnCount = 2;
            // One row is created so that the cell [0, 0] assigned as CurrentCell below exists;
            // with zero rows that assignment would fail.
            hyou.RowCount = 1;

            //スクロールバー　なし
            hyou.ScrollBars = ScrollBars.Vertical;  //横スクロールバーを非表示

            //行ヘッダーは消す
            hyou.RowHeadersVisible = false;

            //番　号------------
            hyou.Columns[0].Width = 150;                //横幅
            hyou.Columns[1].Width = 210;                //横幅

            //ヘッダーテキスト
            hyou.Columns[0].HeaderText = "番　号";
            hyou.Columns[1].HeaderText = "名　　称";

            //横位置
            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            //列ヘッダー文字位置
            foreach (DataGridViewColumn co in hyou.Columns)
            {
                // Sorting is disabled on every column so the list keeps the order it is filled in.
                co.SortMode = DataGridViewColumnSortMode.NotSortable;               //ソートが変わったら、それを元にソートするかどうか
                co.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            //表の最初のカーソル位置 データ入力部の先頭にセットしてます
            hyou.CurrentCell = hyou[0, 0];
            hyou.FirstDisplayedScrollingColumnIndex = 0;     //表の最初のカーソルの列番号を入力用に変更してます
        }

        #endregion

        #region マスター登録 ---------------------------- マスター登録 ----------------------------

        /// <summary>
        /// マスター登録
        /// </summary>
        private void マスター登録()
        {
            //未入力取り出し
            string msg = "";
            // msg2 holds the separator only when the number is missing, so both blank gives "商品番号
            // , 商品名 が未入力です" and only the name blank gives "商品名 が未入力です".
            string msg2 = "";

            if (Convert.ToString(cd.Text).Trim() == "") 
            { 
                msg = "商品番号"; 
                msg2 = " , "; 
            }
            if (Convert.ToString(name.Text).Trim() == "") { msg = msg + msg2 + "商品名"; }

            //未入力時
            if (msg != "")
            {
                MessageBox.Show(msg + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //番号変更をしていないか見る
            if (Convert.ToString(cd.Text) != Convert.ToString(cd.Tag) && Convert.ToString(cd.Tag) != "" && Convert.ToString(cd.Tag) != null)
            {
                // The typed number is put back to the Tag value before returning, so the form
                // again shows the number of the loaded record.
                MessageBox.Show("番号を変更する場合は上部ボタン「番号変更」ボタンを押して\r変更処理をしてください。", "番号変更処理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cd.Text = Convert.ToString(cd.Tag);
                return;
            }


            //システム番号取得
            if (sysno.Text.Trim() == "")
            {
                // A blank system number means a new record, so one is taken before the barcode is
                // built, because the barcode uses it.
                sysno.Text = Convert.ToString(ReceiveFileHelper.番号取得("", 1));
            }

            //商品バーコード
            if (barcd.Text.Trim() == "")
            {
                // The barcode seed is "2000" followed by the system number left-padded to 8
                // digits, 12 characters in all; for example system number 345 gives
                // "200000000345".
                barcd.Text = clfun.バーコード番号作成("2000" + Convert.ToString(sysno.Text).Trim().PadLeft(8, '0'));
            }

            if (taxritu.SelectedIndex == -1)
            {
                // Unset tax rate, tax class, stock, point and set-product selections fall back to
                // the list index held in mst_atai, so those values must be valid positions in the
                // lists built at load.
                taxritu.SelectedIndex = mst_atai.tax_ritu;
            }

            if (taxkubun.SelectedIndex == -1)
            {
                taxkubun.SelectedIndex = mst_atai.tax_kubun;
            }

            if (this.zaiko.SelectedIndex == -1)
            {
                this.zaiko.SelectedIndex = mst_atai.Stock;
            }

            if (point.SelectedIndex == -1)
            {
                point.SelectedIndex = mst_atai.point;
            }

            if (set_syouhin.SelectedIndex == -1)
            {
                set_syouhin.SelectedIndex = mst_atai.set_syouhin;
            }

            //備考１
            if (bikou1.SelectedIndex == -1)
            {
                // Index 0 of the notes and supplier combos is the blank item with code "0" added
                // at load.
                bikou1.SelectedIndex = 0;
            }

            //備考２
            if (bikou2.SelectedIndex == -1)
            {
                bikou2.SelectedIndex = 0;
            }

            //仕入先
            if (siiresaki.SelectedIndex == -1)
            {
                siiresaki.SelectedIndex = 0;
            }

            // The number is upper-cased before the sort number is built, the lookup is run and the
            // row is written, so all of them use the same form.
            cd.Text = Convert.ToString(cd.Text).ToUpper();

            //ソート番号
            sortno.Text = ReceiveFileHelper.ソート番号作成(Convert.ToString(cd.Text));

            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string pro = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(pro);


            //----------番号がすでに存在しないかチェック----------
            string sql01 = "select * from syouhin ";
            // Single quotes in the number are doubled so they stay inside the SQL string literal.
            string sql02 = "where 商品番号='" + Convert.ToString(cd.Text).Trim().Replace("'", "''") + "'";
            string sql = sql01 + sql02;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            int flg = 0;
            if (!(rs.EOF)) { flg = 1; }
            rs.Close();
            // The connection is closed before the overwrite question is shown, so no connection
            // stays open while the dialog waits.
            cn.Close();

            if (flg == 1)
            {
                // Answering Yes continues to the delete-and-insert below, so the existing row for
                // this number is replaced in full, including fields this form always resets such
                // as 最高在庫 and the image columns.
                DialogResult res = MessageBox.Show("既に同番号が存在します。上書しますか。\r\r【は　い】：上書登録\r【いいえ】：登録しない", "上書", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.No)
                {
                    return;
                }
            }


            //----------消去してまた接続----------
            cn.Open(pro);
            // The delete and the insert share one transaction, so a failure while writing the new
            // row rolls back the delete and the old row stays.
            cn.BeginTrans();
            try
            {

            //----------既存データを消す----------
            sql01 = "delete * from syouhin ";
            sql02 = "where 商品番号='" + Convert.ToString(cd.Text).Trim().Replace("'", "''") + "'";
            sql = sql01 + sql02;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Opening a delete statement only runs it and returns no rows, so the recordset is
            // free to open the table on the next line.
            rs.Open(sql, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            //----------新規に----------
            rs.Open("syouhin", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            // AddNew starts the new row with the system number; the other fields are then assigned
            // and written by Update.
            rs.AddNew("システム番号", Convert.ToInt64(sysno.Text));

            // Text fields are passed through clfun.マスター文字数揃 with the column's character limit: 20
            // for numbers, 50 for names, 25 for the barcode and 5 for the unit.
            rs.Fields["商品番号"].Value = clfun.マスター文字数揃(cd.Text, 20);
            rs.Fields["ソート番号"].Value = clfun.マスター文字数揃(sortno.Text, 20);
            rs.Fields["商品名"].Value = clfun.マスター文字数揃(name.Text, 50);
            rs.Fields["フリガナ"].Value = clfun.マスター文字数揃(kana.Text, 50);
            rs.Fields["バーコード番号"].Value = clfun.マスター文字数揃(barcd.Text, 25);
            rs.Fields["販売単価税抜"].Value = Convert.ToDouble(clfun.Val(urinuki.Text));
            rs.Fields["販売単価税込"].Value = Convert.ToDouble(clfun.Val(urikomi.Text));
            rs.Fields["仕入単価税抜"].Value = Convert.ToDouble(clfun.Val(siinuki.Text));
            rs.Fields["仕入単価税込"].Value = Convert.ToDouble(clfun.Val(siikomi.Text));
            // The code part is taken from position 100 of the selected item; PadRight(100) keeps
            // Substring(100) in range even when the item text is shorter.
            rs.Fields["税区分"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(taxkubun.SelectedItem).PadRight(100).Substring(100)));
            rs.Fields["税率"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(taxritu.SelectedItem).PadRight(100).Substring(100)));
            rs.Fields["販売単位"].Value = clfun.マスター文字数揃(tani.Text, 5);
            rs.Fields["在庫管理"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(this.zaiko.SelectedItem).PadRight(100).Substring(100)));
            rs.Fields["基準数量"].Value = Convert.ToDouble(clfun.Val(suryou.Text));
            rs.Fields["備考番号１"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(bikou1.SelectedItem).PadRight(100).Substring(100)));
            rs.Fields["備考番号２"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(bikou2.SelectedItem).PadRight(100).Substring(100)));
            // The supplier code is stored as trimmed text rather than converted to a number like
            // the other codes.
            rs.Fields["基本仕入先番号"].Value = Convert.ToString(siiresaki.SelectedItem).PadRight(100).Substring(100).Trim();
            rs.Fields["ポイント対象"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(point.SelectedItem).PadRight(100).Substring(100)));
            rs.Fields["備考表示項目"].Value = clfun.マスター文字数揃(bikou.Text, 50);

            // Group fields store 0 when nothing is selected, since the save step gives no default
            // selection for these combos.
            if (gl1.SelectedIndex == -1)
            { rs.Fields["第１グループ"].Value = 0; }
            else
            { rs.Fields["第１グループ"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(gl1.SelectedItem).PadRight(40).Substring(40))); }

            if (gl2.SelectedIndex == -1)
            { rs.Fields["第２グループ"].Value = 0; }
            else
            { rs.Fields["第２グループ"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(gl2.SelectedItem).PadRight(40).Substring(40))); }

            if (gl3.SelectedIndex == -1)
            { rs.Fields["第３グループ"].Value = 0; }
            else
            { rs.Fields["第３グループ"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(gl3.SelectedItem).PadRight(40).Substring(40))); }

            // These columns are not on this form, so a new or overwritten row always gets 0 for
            // 最高在庫 and empty image names.
            rs.Fields["最高在庫"].Value = 0;
            rs.Fields["最低在庫"].Value = Convert.ToDouble(clfun.Val(low_zaiko.Text));
            rs.Fields["画像1"].Value = "";
            rs.Fields["画像2"].Value = "";
            rs.Fields["画像3"].Value = "";
            rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            rs.Fields["セット商品"].Value = Convert.ToInt16(clfun.Val(Convert.ToString(set_syouhin.SelectedItem).PadRight(100).Substring(100)));

            // Update writes the pending row using the same system number passed to AddNew.
            rs.Update("システム番号", Convert.ToInt64(sysno.Text));


            rs.Close();
            // Commit happens only after the row has been written and the recordset closed.
            cn.CommitTrans();
            }
            catch
            {
                // The exception is rethrown after rollback, so the steps after the transaction
                // (list refresh, clearing, message) do not run when saving fails.
                cn.RollbackTrans();
                throw;
            }
            finally
            {
                // If an error left the recordset open, a pending AddNew is cancelled before
                // closing; the connection is closed in every case.
                if (rs.State != (int)ADODB.ObjectStateEnum.adStateClosed) { if (rs.EditMode != ADODB.EditModeEnum.adEditNone) { rs.CancelUpdate(); } rs.Close(); }
                cn.Close();
            }

            //リスト再表示
            リスト再表示処理("tou", Convert.ToString(cd.Text), Convert.ToString(name.Text));

            //簡易入力の時は入力して次の番号を表示
            簡易登録番号取得();

            //クリア処理
            画面クリア処理();

            // The message is set after the clear step and before focus returns to the number box,
            // whose Leave handler clears it again.
            lab_msg.Text = "登録完了";

            //カーソル修正
            cd.Focus();

            // In simple-entry mode the form closes after one successful save; this check needs
            // both the length and the prefix so the Substring call stays in range.
            if (clfun.KenMasterFlag.Length >= 9 && clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
            {
                //簡易登録の時は、終了
                Close();
            }
        }
        #endregion
    }
}
