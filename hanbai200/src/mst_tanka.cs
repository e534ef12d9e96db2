/*
 * Maintains one trading partner's tanka rows: a general rate, rates per product group and rates or
 * prices per product. The partner is a customer or a supplier depending on
 * clfun.g_kihon.st_mst_gamen. Leaving the code box looks up the partner and loads its rows into
 * the grid hyou. The hidden columns 5 to 9 keep each row's key so that clicking or deleting can
 * rebuild it. Registration and deletion both go through 単価行登録, which first deletes the row with
 * the same key and then inserts a new one only when a value was given. The three group combos
 * cascade from gl rows with 区分=3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADODB;

namespace hanbai200
{
    // 得意先・仕入先商品単価設定マスター（g_kihon.st_mst_gamen が "ko_tanka" なら得意先、"si_tanka" なら仕入先）
    // tanka の 単価区分 0:一般掛率 1:グループ掛率 2:商品、率額区分 0:率（税抜値・税込値に％）1:額
    // ReceiveFileHelper.単価マスター呼出 がこの行を伝票の単価に使う
    public partial class mst_tanka : mst_kihon
    {
        /// <summary>
        /// Starts as customer and is switched in Load. The number is stored as 取引先区分 in every tanka
        /// row this form writes or reads.
        /// </summary>
        private int torihiki_kubun = 0;     // 取引先区分 0:顧客 1:仕入先
        /// <summary>
        /// The master name passed to clfun.マスター取得 and used as the search-dialog flag for the
        /// partner code box.
        /// </summary>
        private string torihiki_mst = "kokyaku";

        public mst_tanka()
        {
            InitializeComponent();
        }

        private void mst_tanka_Load(object sender, EventArgs e)
        {
            // Any value other than "si_tanka" keeps the customer settings.
            if (clfun.g_kihon.st_mst_gamen == "si_tanka")
            {
                torihiki_kubun = 1;
                torihiki_mst = "siiresaki";
                lab_midasi.Text = "　仕入先商品単価設定マスター";
                this.Text = "仕入先商品単価設定マスター";
                lab_cd.Text = "仕入先番号";
                // The Tag is passed on to the master print form to choose the report.
                lab_bt_print.Tag = "tanka_siire";
            }
            表書式設定();
            // Loads only the first-level product groups. The lower combos are filled when a group
            // is chosen.
            グループ表示(gl1, "GL1 <>0 and GL2=0 and GL3=0");

            Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 50, System.Windows.Forms.Form.ActiveForm.Location.Y + 50);
        }

        private void 表書式設定()
        {
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ReadOnly = true;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // There are ten columns: 0 to 4 are shown, and 5 to 9 hold each row's key for clicks
            // and deletion.
            hyou.ColumnCount = 10;
            // A single empty row is kept even when the partner has no rows.
            hyou.RowCount = 1;
            hyou.ScrollBars = ScrollBars.Vertical;
            hyou.RowHeadersVisible = false;
            string[] midasi = { "区分", "対　　象", "掛率", "税抜単価", "税込単価" };
            int[] haba = { 70, 340, 70, 100, 100 };
            for (int i = 0; i <= 9; i++)
            {
                hyou.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                hyou.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (i >= 5) { hyou.Columns[i].Visible = false; continue; }   // 5:単価区分 6:対象商品番号 7-9:対象グループ１-３
                hyou.Columns[i].HeaderText = midasi[i];
                hyou.Columns[i].Width = haba[i];
                // The rate and price columns are right-aligned.
                if (i >= 2) hyou.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

//============================================================================================

        // ボタン【動作処理】
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou":      // 登録
                    マスター登録();
                    break;
                case "lab_bt_del":      // 削除
                    マスター削除();
                    break;
                case "lab_bt_cls":      // 画面クリア
                    // Clears the partner, grid and inputs without touching the database, and
                    // leaves the single blank grid row.
                    cd.Text = "";
                    lab_cd_name.Text = "";
                    ixtupan_kakeritu.Text = "";
                    hyou.RowCount = 1;
                    for (int i = 0; i <= 9; i++) hyou[i, 0].Value = "";
                    入力クリア処理();
                    break;
                case "lab_bt_end":      // 閉じる
                    Close();
                    // Returning here skips the focus move at the end, since the form is closing or
                    // printing.
                    return;
                case "lab_bt_print":    // 印刷
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
            }
            // After register, delete or clear, input restarts at the partner code.
            cd.Focus();
        }

        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // Each key reuses the click handler, passing the matching button label as the sender.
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

//===================================================================================
        // マスター登録：入力された一般掛率・グループ掛率・商品単価を tanka へ
        private void マスター登録()
        {
            // The name label is empty until 取引先呼出 finds the partner, so no rows are written for an
            // unknown code.
            if (lab_cd_name.Text == "")
            {
                MessageBox.Show(lab_cd.Text + " が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each combo item ends with its group number. The first item gives 0.
            int g1 = グループ番号(gl1.SelectedItem), g2 = グループ番号(gl2.SelectedItem), g3 = グループ番号(gl3.SelectedItem);

            ADODB.Connection conn = new ConnectionClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            // 一般掛率（空欄なら一般掛率なし）
            単価行登録(conn, 0, "", 0, 0, 0, 0, ixtupan_kakeritu.Text, ixtupan_kakeritu.Text);

            // Group rows are only touched when a first-level group and a rate are both given. A
            // blank rate here leaves the existing group row as it is.
            if (g1 != 0 && gl_kakeritu.Text.Trim() != "")
            {
                単価行登録(conn, 1, "", g1, g2, g3, 0, gl_kakeritu.Text, gl_kakeritu.Text);
            }
            // Product rows need a code that the lookup resolved to a name.
            if (syou_cd.Text.Trim() != "" && lab_syou_name.Text != "")
            {
                // A rate takes precedence and is stored with 率額区分 0 in both value columns.
                // Otherwise the two prices are stored with 率額区分 1. If both price boxes are blank,
                // the product row is only deleted.
                if (syoiuhin_kakeritu.Text.Trim() != "")
                {
                    単価行登録(conn, 2, syou_cd.Text.Trim(), 0, 0, 0, 0, syoiuhin_kakeritu.Text, syoiuhin_kakeritu.Text);
                }
                else
                {
                    単価行登録(conn, 2, syou_cd.Text.Trim(), 0, 0, 0, 1, syoiuhin_tanka_taxnuki.Text, syoiuhin_tanka_taxkomi.Text);
                }
            }
            conn.Close();

            // Reloads the grid before clearing the inputs. Reloading also refills the general-rate
            // box from the saved row.
            リスト表示処理();
            入力クリア処理();
            lab_msg.Text = "登録完了";
        }

        // 同じ対象の行を消して、値があれば新しく作る
        private void 単価行登録(ADODB.Connection conn, int tanka_kubun, string scd, int g1, int g2, int g3, int ritu_kubun, string nuki, string komi)
        {
            ADODB.Recordset rs_tes = new RecordsetClass();
            // The key is partner, partner type, price kind, product code and the three groups.
            // Deleting first keeps at most one row per key among the rows this form writes.
            パラメータ付きオープン(rs_tes, conn, "delete * from tanka where 対象取引先番号=? and 取引先区分=? and 単価区分=? and 対象商品番号=? and 対象グループ１=? and 対象グループ２=? and 対象グループ３=?",
                LockTypeEnum.adLockOptimistic, cd.Text.Trim(), torihiki_kubun, tanka_kubun, scd, g1, g2, g3);

            // Both values blank means "remove". This is how マスター削除 deletes a row.
            if (nuki.Trim() == "" && komi.Trim() == "")
            {
                return;
            }
            rs_tes.Open("tanka", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
            rs_tes.AddNew("対象取引先番号", cd.Text.Trim());
            rs_tes.Fields["取引先区分"].Value = torihiki_kubun;
            rs_tes.Fields["単価区分"].Value = tanka_kubun;
            rs_tes.Fields["対象商品番号"].Value = scd;
            rs_tes.Fields["対象グループ１"].Value = g1;
            rs_tes.Fields["対象グループ２"].Value = g2;
            rs_tes.Fields["対象グループ３"].Value = g3;
            rs_tes.Fields["率額区分"].Value = ritu_kubun;
            // Text is converted through clfun.Val before being stored as a double.
            rs_tes.Fields["税抜値"].Value = Convert.ToDouble(clfun.Val(nuki));
            rs_tes.Fields["税込値"].Value = Convert.ToDouble(clfun.Val(komi));
            rs_tes.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
            rs_tes.Update("対象取引先番号", cd.Text.Trim());
            rs_tes.Close();
        }

//===================================================================================
        // マスター削除（リストで選択している行）
        private void マスター削除()
        {
            // With no current cell, r is -1 and the row is rejected below.
            int r = hyou.CurrentCell == null ? -1 : hyou.CurrentCell.RowIndex;
            // The placeholder row has an empty hidden column 5, so it cannot be deleted.
            if (r < 0 || Convert.ToString(hyou[5, r].Value) == "")
            {
                MessageBox.Show("削除できる単価がリストで選択されていません。", "削除未表示");
                return;
            }

            DialogResult result = MessageBox.Show("リストで選択されている単価を削除します。" + "\r" + "\r" + "【は　い】：削除" + "\r" + "【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No)
            {
                return;
            }

            ADODB.Connection conn = new ConnectionClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // Rebuilds the key from hidden columns 5 to 9 and passes empty values, so 単価行登録
            // deletes the row without re-creating it.
            単価行登録(conn, Convert.ToInt16(hyou[5, r].Value), Convert.ToString(hyou[6, r].Value),
                Convert.ToInt16(hyou[7, r].Value), Convert.ToInt16(hyou[8, r].Value), Convert.ToInt16(hyou[9, r].Value), 0, "", "");
            conn.Close();

            リスト表示処理();
            入力クリア処理();
            lab_msg.Text = "削除完了";
        }

//===================================================================================
        // リスト表示処理（表示中の取引先の単価）
        private void リスト表示処理()
        {
            // Resets to one blank row and an empty general rate, which is what remains if the
            // partner has no rows.
            hyou.RowCount = 1;
            for (int c = 0; c <= 9; c++) hyou[c, 0].Value = "";
            ixtupan_kakeritu.Text = "";

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_tes = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // Sorted by 単価区分, so the general row comes first, then the group rows and then the
            // product rows, each in key order.
            パラメータ付きオープン(rs_tes, conn, "select * from tanka where 対象取引先番号=? and 取引先区分=? order by 単価区分 asc,対象グループ１ asc,対象グループ２ asc,対象グループ３ asc,対象商品番号 asc",
                LockTypeEnum.adLockReadOnly, cd.Text.Trim(), torihiki_kubun);

            if (rs_tes.RecordCount > 0)
            {
                // The row count must be set before filling because rows are addressed by index i.
                hyou.RowCount = rs_tes.RecordCount;
            }
            int i = 0;
            while (!rs_tes.EOF)
            {
                int kubun = Convert.ToInt16(clfun.Val(rs_tes.Fields["単価区分"].Value));
                int ritu = Convert.ToInt16(clfun.Val(rs_tes.Fields["率額区分"].Value));
                string scd = Convert.ToString(rs_tes.Fields["対象商品番号"].Value);
                hyou[5, i].Value = Convert.ToString(kubun);
                hyou[6, i].Value = scd;
                hyou[7, i].Value = Convert.ToString(clfun.Val(rs_tes.Fields["対象グループ１"].Value));
                hyou[8, i].Value = Convert.ToString(clfun.Val(rs_tes.Fields["対象グループ２"].Value));
                hyou[9, i].Value = Convert.ToString(clfun.Val(rs_tes.Fields["対象グループ３"].Value));
                // For 率額区分 0, 税抜値 holds a rate, shown with a "%" sign in the rate column. For 1,
                // the two prices are shown in columns 3 and 4 instead.
                hyou[2, i].Value = ritu == 0 ? clfun.数字表示(rs_tes.Fields["税抜値"].Value) + "%" : "";
                hyou[3, i].Value = ritu == 0 ? "" : clfun.数字表示(rs_tes.Fields["税抜値"].Value);
                hyou[4, i].Value = ritu == 0 ? "" : clfun.数字表示(rs_tes.Fields["税込値"].Value);
                switch (kubun)
                {
                    case 0:
                        hyou[0, i].Value = "一般";
                        hyou[1, i].Value = "商品全般";
                        // The general rate is also copied into its own input box, because a grid
                        // click does not load general rows.
                        ixtupan_kakeritu.Text = clfun.数字表示(rs_tes.Fields["税抜値"].Value);
                        break;
                    case 1:
                        hyou[0, i].Value = "グループ";
                        // Reuses the open connection to look up the group name from hidden columns
                        // 7 to 9.
                        hyou[1, i].Value = グループ名取得(conn, Convert.ToInt16(hyou[7, i].Value), Convert.ToInt16(hyou[8, i].Value), Convert.ToInt16(hyou[9, i].Value));
                        break;
                    default:
                        // Kind 2 and any other kind are shown as a product. The name comes from
                        // clfun.MasterTable[2] after the lookup.
                        clfun.マスター取得("syouhin_tan", scd, "");
                        hyou[0, i].Value = "商品";
                        hyou[1, i].Value = scd + "  " + clfun.MasterTable[2];
                        break;
                }
                i = i + 1;
                rs_tes.MoveNext();
            }
            rs_tes.Close();
            conn.Close();
        }

        // 商品グループ名（"01-02-00 名称"）
        private string グループ名取得(ADODB.Connection conn, int g1, int g2, int g3)
        {
            // Example: groups 1, 2 and 0 give "01-02-00". The name is appended only when a
            // matching gl row exists.
            string str_name = g1.ToString("00") + "-" + g2.ToString("00") + "-" + g3.ToString("00");
            ADODB.Recordset rs_gl = new RecordsetClass();
            パラメータ付きオープン(rs_gl, conn, "select * from gl where 区分=3 and GL1=? and GL2=? and GL3=?", LockTypeEnum.adLockReadOnly, g1, g2, g3);
            if (!rs_gl.EOF)
            {
                str_name = str_name + " " + Convert.ToString(rs_gl.Fields["名称"].Value);
            }
            rs_gl.Close();
            return str_name;
        }

        // リストクリック：グループ・商品の行を入力欄へ
        private void リスト表_Click(object sender, EventArgs e)
        {
            int r = hyou.CurrentCell.RowIndex;
            入力クリア処理();
            // General rows (kind 0) fill nothing here, because the general rate already has its
            // own box.
            switch (Convert.ToString(hyou[5, r].Value))
            {
                case "1":
                    // The combos are set in level order, following the cascade in グループコンボボックス変更処理,
                    // which fills each lower combo from the level above.
                    グループ選択(gl1, Convert.ToString(hyou[7, r].Value));
                    グループ選択(gl2, Convert.ToString(hyou[8, r].Value));
                    グループ選択(gl3, Convert.ToString(hyou[9, r].Value));
                    // Removes the "%" added by リスト表示処理, so the rate can be edited and saved again.
                    gl_kakeritu.Text = Convert.ToString(hyou[2, r].Value).Replace("%", "");
                    break;
                case "2":
                    syou_cd.Text = Convert.ToString(hyou[6, r].Value);
                    // Resolves the product name, so マスター登録 accepts the product when it is saved
                    // again.
                    商品呼出();
                    syoiuhin_kakeritu.Text = Convert.ToString(hyou[2, r].Value).Replace("%", "");
                    syoiuhin_tanka_taxnuki.Text = Convert.ToString(hyou[3, r].Value);
                    syoiuhin_tanka_taxkomi.Text = Convert.ToString(hyou[4, r].Value);
                    break;
            }
        }

        // グループ・商品の入力欄クリア
        private void 入力クリア処理()
        {
            // gl1 keeps its items and only loses its selection. The lower combos are emptied until
            // a group is chosen again.
            gl1.SelectedIndex = -1;
            gl2.Items.Clear();
            gl3.Items.Clear();
            gl_kakeritu.Text = "";
            syou_cd.Text = "";
            lab_syou_name.Text = "";
            syoiuhin_kakeritu.Text = "";
            syoiuhin_tanka_taxnuki.Text = "";
            syoiuhin_tanka_taxkomi.Text = "";
        }

//===================================================================================
        // 商品グループ（gl 区分=3）のコンボ：名称.PadRight(40) + 番号２桁、先頭は未選択の 0
        private void グループ表示(ComboBox cb, string jyouken, params object[] atai)
        {
            // The number shown for each item comes from the GL column of the combo's own level.
            string gl = cb == gl1 ? "GL1" : (cb == gl2 ? "GL2" : "GL3");
            cb.Items.Clear();
            // The first item is 40 spaces followed by "0", which グループ番号 reads as "no group".
            cb.Items.Add("".PadRight(40, ' ') + "0");
            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs_gl = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            パラメータ付きオープン(rs_gl, conn, "select * from gl where 区分=3 and " + jyouken + " order by GL1 asc,GL2 asc,GL3 asc", LockTypeEnum.adLockReadOnly, atai);
            while (!rs_gl.EOF)
            {
                // Each item is the name padded to 40 characters, followed by the two-digit number.
                // For example, "文具" is followed by padding and then "03".
                cb.Items.Add(Convert.ToString(rs_gl.Fields["名称"].Value).PadRight(40, ' ') + Convert.ToString(rs_gl.Fields[gl].Value).PadLeft(2, '0'));
                rs_gl.MoveNext();
            }
            rs_gl.Close();
            conn.Close();
        }

        private int グループ番号(object get_item)
        {
            // Uses clfun.マスターリスト取得 with 40, the pad width of the item names, to get the trailing
            // number.
            return Convert.ToInt16(clfun.マスターリスト取得(get_item, 40));
        }

        private void グループ選択(ComboBox cb, string get_no)
        {
            // Selects the first item whose number equals get_no. If none matches, the current
            // selection is left unchanged.
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (グループ番号(cb.Items[i]) == Convert.ToInt16(clfun.Val(get_no)))
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        private void グループコンボボックス変更処理(object sender, EventArgs e)
        {
            // Changing level 1 empties both lower combos. Level 2 is refilled only for a real
            // group, so choosing the blank entry leaves them empty.
            if (sender == gl1)
            {
                gl2.Items.Clear();
                gl3.Items.Clear();
                if (グループ番号(gl1.SelectedItem) != 0) グループ表示(gl2, "GL1=? and GL2<>0 and GL3=0", グループ番号(gl1.SelectedItem));
            }
            if (sender == gl2)
            {
                gl3.Items.Clear();
                // Level 3 is filtered by both the level-1 and the level-2 numbers.
                if (グループ番号(gl2.SelectedItem) != 0) グループ表示(gl3, "GL1=? and GL2=? and GL3<>0", グループ番号(gl1.SelectedItem), グループ番号(gl2.SelectedItem));
            }
        }

//===================================================================================
        // 取引先・商品の呼出
        private void 取引先呼出()
        {
            // After the lookup, MasterTable[2] is the name and a non-empty MasterTable[1] replaces
            // the typed code.
            clfun.マスター取得(torihiki_mst, cd.Text.Trim(), "");
            lab_cd_name.Text = Convert.ToString(clfun.MasterTable[2]);
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "") cd.Text = clfun.MasterTable[1];
            // Loads the partner's rows and clears any group or product input left from the
            // previous partner.
            リスト表示処理();
            入力クリア処理();
        }

        private void 商品呼出()
        {
            clfun.マスター取得("syouhin_tan", syou_cd.Text.Trim(), "");
            lab_syou_name.Text = Convert.ToString(clfun.MasterTable[2]);
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "") syou_cd.Text = clfun.MasterTable[1];
        }

        private void cd_Leave(object sender, EventArgs e)
        {
            取引先呼出();
        }

        private void syou_cd_Leave(object sender, EventArgs e)
        {
            商品呼出();
        }

        // キーイベント（[F1]で検索）
        private void カーソル移動処理(object sender, KeyEventArgs e)
        {
            // Any key press clears the status message.
            lab_msg.Text = "";

            if (e.KeyCode == Keys.F1 && (sender == cd || sender == syou_cd))
            {
                hanbai200.kenmst wf = new hanbai200.kenmst();
                // The partner box searches the partner master. The product box searches sales
                // products for customers and purchase products for suppliers.
                clfun.KenMasterFlag = sender == cd ? torihiki_mst : (torihiki_kubun == 0 ? "urisyouhin" : "siiresyouhin");
                wf.ShowDialog();
                // Copies the chosen code back only when the search returned one.
                if (clfun.MasterTable[1] != "" & clfun.MasterTable[1] != null)
                {
                    ((TextBox)sender).Text = clfun.MasterTable[1];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next control in tab order, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        // 説明表示
        private void キー操作表示_取得(object sender, EventArgs e)
        {
            // The help text is looked up by form name and control name.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Control)sender).Name);      // 操作説明
        }
    }
}
