/*
 * Lets the user maintain the three levels of group names in the gl table, for the category chosen
 * in cb_gl_syurui. Selecting an entry in one list box copies its name into the matching name box
 * and reloads the list box one level down. Registering either renames the selected row or adds a
 * row with the next free number. Deleting removes the selected group together with every group
 * below it. Each operation opens its own ADODB connection from clfun.f_dbpro("uridata") and runs
 * its parameterised SQL through mst_kihon.パラメータ付きオープン.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADODB;

namespace hanbai200
{
    // グループマスター：gl の 区分（1:顧客 2:仕入先 3:商品 4:社員）ごとの第１～第３グループ名
    // 第１グループは GL2=GL3=0、第２グループは GL3=0 の行。各リストの先頭「（新規）」を選んで登録すると番号を採番する
    public partial class mst_gl : mst_kihon
    {
        public mst_gl()
        {
            InitializeComponent();
        }

        private void mst_gl_Load(object sender, EventArgs e)
        {
            // The item order matters because SelectedIndex + 1 is used as the gl 区分 value: 顧客 is
            // 1, 仕入先 2, 商品 3 and 社員 4.
            cb_gl_syurui.Items.Clear();
            cb_gl_syurui.Items.Add("顧客");
            cb_gl_syurui.Items.Add("仕入先");
            cb_gl_syurui.Items.Add("商品");
            cb_gl_syurui.Items.Add("社員");
            cb_gl_syurui.SelectedIndex = 0;

            Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 50, System.Windows.Forms.Form.ActiveForm.Location.Y + 50);
        }

        /// <summary>
        /// Maps a level to its controls. Any value other than 1 or 2 is treated as level 3.
        /// </summary>
        private ListBox リスト(int lv) { return lv == 1 ? list_g1 : (lv == 2 ? list_g2 : list_g3); }
        private TextBox 名称欄(int lv) { return lv == 1 ? name_g1 : (lv == 2 ? name_g2 : name_g3); }

        // リストの項目は 番号２桁 + " " + 名称（先頭は番号 0 の（新規））
        private int 選択番号(int lv)
        {
            // Index 0 is the （新規） entry and -1 means nothing is selected. Both return 0, which the
            // other methods read as "no existing group".
            if (リスト(lv).SelectedIndex <= 0) return 0;
            // Reads the two-digit prefix written by リスト表示処理. For example, "07 営業" gives 7.
            return Convert.ToInt16(Convert.ToString(リスト(lv).SelectedItem).Substring(0, 2));
        }

//============================================================================================
        // 第 lv グループのリスト表示（上位グループの選択の下）
        private void リスト表示処理(int lv, int sel_no)
        {
            // Clears this level and every level below it, so the lower lists never show children
            // of the previous selection.
            for (int i = lv; i <= 3; i++)
            {
                リスト(i).Items.Clear();
                名称欄(i).Text = "";
            }
            int g1 = 選択番号(1), g2 = 選択番号(2);
            // A lower level is only filled when its parent has a real number. Otherwise it stays
            // empty and no query runs.
            if ((lv == 2 && g1 == 0) || (lv == 3 && g2 == 0)) return;

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // Indexed by level, so entry 0 is unused. A level-n row has a non-zero GLn and zeros
            // in the GL columns below it.
            string[] jyouken = { "", "GL1<>0 and GL2=0 and GL3=0", "GL1=? and GL2<>0 and GL3=0", "GL1=? and GL2=? and GL3<>0" };
            object[] atai = { cb_gl_syurui.SelectedIndex + 1, g1, g2 };
            // Trims the values to the number of ? placeholders. Level 1 keeps [区分], level 2 keeps
            // [区分, g1] and level 3 keeps [区分, g1, g2].
            Array.Resize(ref atai, lv);
            パラメータ付きオープン(rs, conn, "select * from gl where 区分=? and " + jyouken[lv] + " order by GL1 asc,GL2 asc,GL3 asc", LockTypeEnum.adLockOptimistic, atai);

            // This entry is always at index 0. 選択番号 reads it as 0, and the numbering loop in
            // グループ登録 starts at index 1 to skip it.
            リスト(lv).Items.Add("   （新規）");
            while (!rs.EOF)
            {
                // Column GL1, GL2 or GL3 holds this row's own number at the displayed level.
                int no = Convert.ToInt16(clfun.Val(rs.Fields["GL" + lv].Value));
                リスト(lv).Items.Add(no.ToString("00") + " " + Convert.ToString(rs.Fields["名称"].Value));
                // Reselects the row numbered sel_no, so a row just added or renamed stays
                // selected. Passing 0 selects nothing, because the query returns only non-zero
                // numbers.
                if (no == sel_no) リスト(lv).SelectedIndex = リスト(lv).Items.Count - 1;
                rs.MoveNext();
            }
            rs.Close();
            conn.Close();
        }

        private void cb_gl_syurui_SelectedIndexChanged(object sender, EventArgs e)
        {
            リスト表示処理(1, 0);
        }

        // リスト選択：名称を入力欄へ、下位グループを表示
        private void リスト_SelectedIndexChanged(object sender, EventArgs e)
        {
            int lv = sender == list_g1 ? 1 : (sender == list_g2 ? 2 : 3);
            // Substring(3) removes the "NN " prefix and leaves the bare name.
            名称欄(lv).Text = 選択番号(lv) == 0 ? "" : Convert.ToString(リスト(lv).SelectedItem).Substring(3);
            if (lv < 3) リスト表示処理(lv + 1, 0);
        }

//============================================================================================
        // ボタン【動作処理】
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            string name = Convert.ToString(((Label)sender).Name);
            switch (name)
            {
                case "lab_bt_end":      // 閉じる
                    Close();
                    return;
                case "lab_bt_print":    // 印刷
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    return;
            }
            // The last character of the label name is the level. For example, "lab_bt_tou2" gives
            // 2. Every name that does not start with lab_bt_tou is treated as a delete button.
            int lv = Convert.ToInt16(name.Substring(name.Length - 1, 1));
            if (name.StartsWith("lab_bt_tou"))
            {
                グループ登録(lv);
            }
            else
            {
                グループ削除(lv);
            }
        }

        // 第 lv グループ登録（（新規）なら採番して追加、選択中なら名称変更）
        private void グループ登録(int lv)
        {
            string meisyou = clfun.マスター文字数揃(名称欄(lv).Text, 40);
            // An empty name and an unselected parent group both show the same missing-input
            // message.
            if (meisyou == "" || (lv >= 2 && 選択番号(lv - 1) == 0))
            {
                MessageBox.Show("グループ名が未入力です", "未入力", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Indexed by level, with g[0] unused. Levels below lv stay 0, which is how gl marks a
            // row as a level-lv group. Example: lv 2 under group 3 with （新規） selected gives {0, 3,
            // 0, 0}.
            int[] g = { 0, 選択番号(1), lv >= 2 ? 選択番号(2) : 0, lv == 3 ? 選択番号(3) : 0 };
            int kubun = cb_gl_syurui.SelectedIndex + 1;

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            // A non-zero number at this level means an existing group is selected, so only its
            // name and 更新日 are updated.
            if (g[lv] != 0)
            {
                パラメータ付きオープン(rs, conn, "update gl set 名称=?,更新日=? where 区分=? and GL1=? and GL2=? and GL3=?",
                    LockTypeEnum.adLockOptimistic, meisyou, Convert.ToInt32(ReceiveFileHelper.当日日付()), kubun, g[1], g[2], g[3]);
            }
            else
            {
                // 新しい番号は同じ上位グループの下の最大番号 + 1（２桁まで）
                for (int i = 1; i < リスト(lv).Items.Count; i++)
                {
                    // Example: a list holding 01, 02 and 05 gives a maximum of 5, so the new
                    // number is 6. Numbers freed by deletion below the maximum are not reused.
                    g[lv] = Math.Max(g[lv], Convert.ToInt16(Convert.ToString(リスト(lv).Items[i]).Substring(0, 2)));
                }
                g[lv] = g[lv] + 1;
                // The limit is 99 because the list entries and 選択番号 rely on two-digit numbers.
                if (g[lv] > 99)
                {
                    conn.Close();
                    MessageBox.Show("これ以上グループを登録できません。", "登録");
                    return;
                }
                rs.Open("gl", conn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);
                rs.AddNew("区分", kubun);
                rs.Fields["名称"].Value = meisyou;
                rs.Fields["GL1"].Value = g[1];
                rs.Fields["GL2"].Value = g[2];
                rs.Fields["GL3"].Value = g[3];
                rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                rs.Update("区分", kubun);
                rs.Close();
            }
            conn.Close();

            // Reloads this level with the new or renamed number selected, which also clears the
            // levels below it.
            リスト表示処理(lv, g[lv]);
            lab_msg.Text = "登録完了";
        }

        // 第 lv グループ削除（その下のグループも消す）
        private void グループ削除(int lv)
        {
            if (選択番号(lv) == 0)
            {
                MessageBox.Show("削除できるグループが選択されていません。", "削除未表示");
                return;
            }
            DialogResult result = MessageBox.Show("選択しているグループを削除します。下位のグループも削除されます。" + "\r" + "\r" + "【は　い】：削除" + "\r" + "【いいえ】：削除しない", "削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No)
            {
                return;
            }
            // Only the upper GL columns are constrained, so every row that shares them is deleted.
            // Example: lv 2 matches 区分, GL1 and GL2, which removes the level-2 row and all of its
            // level-3 rows.
            string[] jyouken = { "", "GL1=?", "GL1=? and GL2=?", "GL1=? and GL2=? and GL3=?" };
            object[] atai = { cb_gl_syurui.SelectedIndex + 1, 選択番号(1), 選択番号(2), 選択番号(3) };
            // Keeps 区分 plus GL1 to GLlv, matching the lv + 1 placeholders.
            Array.Resize(ref atai, lv + 1);

            ADODB.Connection conn = new ConnectionClass();
            ADODB.Recordset rs = new RecordsetClass();
            conn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            パラメータ付きオープン(rs, conn, "delete * from gl where 区分=? and " + jyouken[lv], LockTypeEnum.adLockOptimistic, atai);
            conn.Close();

            // Reloads the level with nothing selected, which also empties the lists below it.
            リスト表示処理(lv, 0);
            lab_msg.Text = "削除完了";
        }

        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // Each key reuses the click handler, passing the matching button label as the sender.
            switch (e.KeyCode)
            {
                case Keys.F10:  // 印刷
                    メインボタン_リック処理(lab_bt_print, e);
                    break;
                case Keys.Escape: // 閉じる
                    メインボタン_リック処理(lab_bt_end, e);
                    break;
            }
        }

        // 説明表示
        private void キー操作表示_取得(object sender, EventArgs e)
        {
            // The help text is looked up by form name and control name, and any previous status
            // message is cleared.
            lab_komento.Text = HelpText.操作説明(this.Name, ((Control)sender).Name);      // 操作説明
            lab_msg.Text = "";
        }
    }
}
