/*
 * Backs part of the product master screen: cascading group combo boxes filled from the gl table, a
 * bulk change that writes typed or selected values into every product listed in grid hyou,
 * check-digit generation for a 12-digit barcode, set-product rows with code lookup and Enter-key
 * movement, and buttons that open other forms. Combo items share one layout, a name padded to a
 * fixed width followed by a code, and the code is read back by character position. The bulk change
 * runs in two steps: マスター一括変更_処理 fills hyou_ikatu with field name, display text and stored value,
 * then マスター一括変更_Click applies those rows to the syouhin table. State passes to other forms through
 * clfun fields such as g_kihon.st_mst_gamen, KenMasterFlag and MasterTable, and through
 * hachu_set_syoucd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ADODB; //ADO操作

namespace hanbai200
{
	public partial class mst_syouhin : System.Windows.Forms.Form
	{
        //リストボックス表示選択処理
        private void リストボックス表示選択処理(object sender, string get_atai)
        {
            // Becomes 1 once an item matches get_atai; if it stays 0, the selection is cleared
            // after the loop.
            int s_flg = 0;
            // Character position where the code part of each item starts. Ordinary lists use 99,
            // so every item in them must be at least 99 characters long, or Substring throws.
            // Group lists use 39 because their items are a 40-character name followed by a 2-digit
            // code.
            int s_retu = 99;
            string s_atai = "";
            if (Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3")
            {
                s_retu = 39;
                // Group codes are stored as two digits, so "5" is compared as "05". For example,
                // item "飲料" padded to 40 plus "05" gives Substring(39) = " 05", which trims to
                // "05" and matches.
                get_atai = get_atai.PadLeft(2, '0');
            }
            // Items are scanned in order and the first match wins.
            for (int r_cnt = 0; r_cnt <= ((ComboBox)sender).Items.Count - 1; r_cnt++)
            {
                // Trim removes the padding before the comparison.
                s_atai = Convert.ToString(((ComboBox)sender).Items[r_cnt]).Substring(s_retu).Trim();
                if (s_atai == get_atai)
                {
                    ((ComboBox)sender).SelectedIndex = r_cnt;
                    s_flg = 1;
                    // Non-group combos stop here. Group combos also call the change handler
                    // directly, so the next level's list is rebuilt for the item that was just
                    // selected.
                    if (!(Convert.ToString(((ComboBox)sender).Name) == "gl1" || Convert.ToString(((ComboBox)sender).Name) == "gl2" || Convert.ToString(((ComboBox)sender).Name) == "gl3"))
                    {
                        break;
                    }
                    else
                    {
                        グループコンボボックス変更処理(sender, EventArgs.Empty);
                        break;
                    }
                }
            }
            // With no match, the selection is cleared rather than left on a previous item.
            if (s_flg == 0)
            {
                ((ComboBox)sender).SelectedIndex = -1;
            }
        }
        //グループコンボボックス変更処理
        private void グループコンボボックス変更処理(object sender, System.EventArgs e)
        {
            // Group level of the combo that changed, taken from the last character of its name.
            int s_table_no = 0;
            // Every query below uses 区分 = 3.
            int s_kubun_sinntaku_no = 3;
            int s_gl1_no = 0;
            int s_gl2_no = 0;

            // A combo with nothing selected keeps code 0.
            if (gl1.SelectedIndex != -1)
            {
                // Items are a 40-character name followed by the code, so Substring(40) is the
                // code. For example, "食品" padded to 40 plus "01" yields "01", which passes through
                // clfun.数字表示 and then becomes Int16 1. The blank first item yields "0".
                s_gl1_no = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl1.SelectedItem).Substring(40)));
            }
            if (gl2.SelectedIndex != -1)
            {
                s_gl2_no = Convert.ToInt16(clfun.数字表示(Convert.ToString(gl2.SelectedItem).Substring(40)));
            }
            if (gl3.SelectedIndex != -1)
            {
                Convert.ToInt16(clfun.数字表示(Convert.ToString(gl3.SelectedItem).Substring(40)));
            }

            // The sender's name must end in a digit, or Convert.ToInt16 throws. For example, "gl2"
            // gives level 2.
            int s_senninaku_atai_naga = Convert.ToString(((ComboBox)sender).Name).Length;
            s_table_no = Convert.ToInt16(Convert.ToString(((ComboBox)sender).Name).Substring(s_senninaku_atai_naga - 1, 1));
            // gl3 is the last level, so it has no child list to load and no connection is opened.
            if (s_table_no == 3)
            {
                return;
            }
            // A new connection is opened on each change and closed at the end of this method.
            ADODB.Connection e_al = new ADODB.Connection(); //ADOのコネクションクラスの作成
            e_al.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            ADODB.Recordset rs = new ADODB.Recordset();
            // Client cursor, opened static and read-only, because the records are only read to
            // fill the list.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            string SQLStr = "";
            switch (s_table_no)
            {
                case 1:
                    // Changing gl1 loads second-level entries under the chosen GL1: rows with GL2
                    // non-zero and GL3 zero.
                    SQLStr = "select * from gl where 区分=" + Convert.ToString(s_kubun_sinntaku_no) + " and GL1 =" + Convert.ToString(s_gl1_no) + " and GL2<>0 and GL3=0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;
                case 2:
                    // Changing gl2 loads third-level entries under the chosen GL1/GL2 pair: rows
                    // with GL3 non-zero.
                    SQLStr = "select * from gl where 区分=" + Convert.ToString(s_kubun_sinntaku_no) + " and GL1 =" + Convert.ToString(s_gl1_no) + " and GL2=" + Convert.ToString(s_gl2_no) + " and GL3<>0 order by 区分 asc,GL1 asc,GL2 asc,GL3 asc";
                    break;

            }

            rs.Open(SQLStr, e_al,
                ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Changing gl1 empties both lower lists, because their entries depend on it. Changing
            // gl2 empties only gl3.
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

            string s_mei_get = "";
            string s_gl2_get = "";
            string s_gl3_get = "";
            //選択リストボックスに入る「未選択」を挿入する処理
            if (((ComboBox)sender).Name == "gl1")
            {
                // The blank first entry is the "not selected" choice. Its code reads as 0 at
                // position 40.
                gl2.Items.Add("".PadRight(40, ' ') + "0");
            }
            if (((ComboBox)sender).Name == "gl2")
            {
                gl3.Items.Add("".PadRight(40, ' ') + "0");
            }
            // Each record becomes the name padded to 40 plus a 2-digit code, which is the layout
            // the Substring(39) and Substring(40) calls expect. For example, 名称 "飲料" with GL2 = 3
            // gives "飲料", 38 spaces, then "03".
            while (!rs.EOF)
            {
                s_mei_get = Convert.ToString(rs.Fields["名称"].Value);
                s_gl2_get = Convert.ToString(rs.Fields["GL2"].Value);
                s_gl3_get = Convert.ToString(rs.Fields["GL3"].Value);

                switch (((ComboBox)sender).Name)
                {
                    case "gl1":
                        gl2.Items.Add(s_mei_get.PadRight(40, ' ') + Convert.ToString(s_gl2_get).PadLeft(2, '0'));
                        // The selection is reset after each add, so nothing is preselected in the
                        // refreshed list.
                        gl2.SelectedIndex = -1;
                        break;
                    case "gl2":
                        gl3.Items.Add(s_mei_get.PadRight(40, ' ') + Convert.ToString(s_gl3_get).PadLeft(2, '0'));
                        gl3.SelectedIndex = -1;
                        break;
                }
                rs.MoveNext();
            }
            // The recordset is closed before its connection.
            rs.Close();
            e_al.Close();
        }

        //file_in_out_Click
        private void file_in_out_Click(object sender, System.EventArgs e)
        {
            // The mode is stored in a shared clfun field before mst_data_in_out is created. The
            // default is output, and only the file_in button switches it to input.
            clfun.g_kihon.st_mst_gamen = "syouhin_out";
            if (Convert.ToString(((Button)sender).Name) == "file_in")
            {
                clfun.g_kihon.st_mst_gamen = "syouhin_in";
            }
            mst_data_in_out f = new mst_data_in_out();
            // Shown non-modally, so this form stays usable.
            f.Show();
        }

		private void button1_Click(object sender, System.EventArgs e)
		{
            // KenMasterFlag is shared. Setting it to "syouhin" replaces any "%msteasy:" value that
            // 簡易登録番号取得 looks for.
            clfun.KenMasterFlag = "syouhin";
            mst_print f = new mst_print();
            f.Show();
		}

		//チェックデジット追加処理
		private void チェックデジット追加_Click(object sender, System.EventArgs e)
		{
            // The cleaned barcode text must be exactly 12 characters before a check digit can be
            // added.
            string s_cd = clfun.IsGetString(barcd.Text);
            if (s_cd.Length != 12)
            {
                MessageBox.Show("バーコード番号欄に12桁の数字を入力してください", "バーコードエラー");
                return;
            }
            // clfun.Val returning "0" is rejected. The message treats this as letters in the input
            // or all zeros.
            if (clfun.Val(s_cd) == "0")
            {
                MessageBox.Show("12桁の数字を入力してください。文字は使用できません。全て0も使用できません。", "バーコードエラー");
                return;
            }
            // The field is replaced with the result of clfun.バーコード番号作成 for the 12 digits.
            barcd.Text = clfun.バーコード番号作成(s_cd);
            MessageBox.Show("チェックデジットが追加されました。", "チェックデジット追加完了");
		}
        //簡易登録コード表示処理
        private void 簡易登録表示処理(string get_name)
        {
            // Only names that begin with the 9-character prefix "%msteasy:" are handled. A shorter
            // string makes Substring(0, 9) throw.
            if (get_name.Substring(0, 9) != "%msteasy:")
            {
                return;
            }
            // The text after the prefix becomes the product name. For example, "%msteasy:りんご" sets
            // name to "りんご", refreshes the list, and then reads the number.
            string s_biko = get_name.Substring(9);
            name.Text = s_biko;
            リスト表示処理();
            簡易登録番号取得();
        }

        //簡易登録番号取得処理
        private void 簡易登録番号取得()
        {
            // The length test runs first, so Substring cannot throw. The flag changes only if it
            // already carries the prefix, which is then followed by the trimmed product code, for
            // example "%msteasy:00123".
            if (clfun.KenMasterFlag.Length >= 9 && clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
            {
                clfun.KenMasterFlag = "%msteasy:" + Convert.ToString(cd.Text).Trim();
            }
        }

        //操作説明ラベル
        private void キー操作表示_取得_テキストボックス(object sender, System.EventArgs e)
        {
            // Help text is looked up by this form's name and the focused control's name. The
            // button and combo variants do the same lookup for their own control type.
            lab_komento.Text = HelpText.操作説明(this.Name, Convert.ToString(((TextBox)sender).Name));

        }
        private void キー操作表示_取得_コンボボックス(object sender, System.EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, Convert.ToString(((ComboBox)sender).Name));

        }
        private void キー操作表示_取得_ボタン(object sender, System.EventArgs e)
        {
            lab_komento.Text = HelpText.操作説明(this.Name, Convert.ToString(((Button)sender).Name));
        }

        private void キー操作表示_削除(object sender, System.EventArgs e)
        {
            // Clears the help text when a control loses focus.
            lab_komento.Text = "";

        }
        private void マスター一括変更_処理()
        {
            // Nothing to change if hyou has no rows, or if the first row's first two cells are
            // both blank.
            if (hyou.RowCount <= 0)
            {
                return;
            }
            if (Convert.ToString(hyou[1, 0].Value).Trim() == "" && Convert.ToString(hyou[0, 0].Value).Trim() == "")
            {
                return;
            }
            //表書式設定
            マスター一括変更_表書式設定();
            string s_bar = "";
            // Each row holds [0] the syouhin column name, which is later used as the field name,
            // [1] the value to store, and [2] the text to show. At most 20 rows are filled.
            string[,] pro_meg = new string[100, 3];
            Int16 s_count = 0;
            // A blank text box means "leave unchanged". A non-blank one uses the same text as both
            // stored value and display text.
            s_bar = Convert.ToString(name.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "商品名";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(kana.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "フリガナ";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(barcd.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "バーコード番号";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(urinuki.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "販売単価税抜";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(urikomi.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "販売単価税込";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(siinuki.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "仕入単価税抜";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            s_bar = Convert.ToString(siikomi.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "仕入単価税込";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            // For list combos, the stored value comes from clfun.マスターリスト取得 with 100. The display
            // text is the item's first 90 characters, trimmed, so items must be at least 90
            // characters long. An empty value skips the field.
            if (taxkubun.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(taxkubun.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "税区分";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(taxkubun.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            if (taxritu.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(taxritu.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "税率";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(taxritu.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            s_bar = Convert.ToString(tani.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "販売単位";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            if (this.zaiko.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(this.zaiko.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "在庫管理";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(this.zaiko.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            s_bar = Convert.ToString(suryou.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "基準数量";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            if (bikou1.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(bikou1.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "備考番号１";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(bikou1.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            if (bikou2.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(bikou2.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "備考番号２";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(bikou2.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            if (siiresaki.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(siiresaki.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "仕入先番号";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(siiresaki.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            if (point.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(point.SelectedItem, 100);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "ポイント対象";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(point.SelectedItem).Substring(0, 90).Trim();
                    s_count++;
                }
            }
            s_bar = Convert.ToString(bikou.Text).Trim();
            if (s_bar != "")
            {
                pro_meg[s_count, 0] = "備考表示項目";
                pro_meg[s_count, 1] = s_bar;
                pro_meg[s_count, 2] = s_bar;
                s_count++;
            }
            // Group combos use width 40 and show the first 38 characters, matching the
            // 40-character name plus code layout built in グループコンボボックス変更処理.
            if (gl1.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(gl1.SelectedItem, 40);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "第１グループ";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(gl1.SelectedItem).Substring(0, 38).Trim();
                    s_count++;
                }
            }
            if (gl2.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(gl2.SelectedItem, 40);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "第２グループ";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(gl2.SelectedItem).Substring(0, 38).Trim();
                    s_count++;
                }
            }
            if (gl3.SelectedIndex > -1)
            {
                s_bar = clfun.マスターリスト取得(gl3.SelectedItem, 40);
                if (s_bar != "")
                {
                    pro_meg[s_count, 0] = "第３グループ";
                    pro_meg[s_count, 1] = s_bar;
                    pro_meg[s_count, 2] = Convert.ToString(gl3.SelectedItem).Substring(0, 38).Trim();
                    s_count++;
                }
            }

            // If nothing was entered, the user is told and the confirmation panel stays hidden.
            if (s_count == 0)
            {
                MessageBox.Show("項目の一括変更内容がありません。\r\r一括で変更登録したい項目を入力・選択してもう一度処理してください。");
                return;
            }
            else
            {
                // Column 0 is the field name, column 1 is what the user sees, and the hidden
                // column 2 holds the value that マスター一括変更_Click writes.
                hyou_ikatu.RowCount = s_count;
                for (int i = 0; i < s_count; i++)
                {
                    hyou_ikatu[0, i].Value = pro_meg[i, 0];
                    hyou_ikatu[1, i].Value = pro_meg[i, 2];
                    hyou_ikatu[2, i].Value = pro_meg[i, 1];
                }
                //次画面コントロールの表示位置
                pl_ixtukatu.Location = new Point(339, 153);
                // The panel is placed at a fixed position and shown. The actual write waits for
                // its buttons.
                pl_ixtukatu.Visible = true;
            }
        }
        //表書式設定(マスター一括画面)
        private void マスター一括変更_表書式設定()
        {
            // 列ヘッダーの高さ変更可
            this.hyou_ikatu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // A fixed header height, while resizing is still enabled. Resizing is turned off again
            // a few lines below.
            this.hyou_ikatu.ColumnHeadersHeight = 20;
            //行の高さ変更可
            this.hyou_ikatu.RowTemplate.Height = 25;
            this.hyou_ikatu.AllowUserToResizeColumns = false; //列幅を動かせないようにする
            this.hyou_ikatu.AllowUserToResizeRows = false;	//行高さをハンドルでドラッグして高さ変更不可
            //全体が読み取り専用
            this.hyou_ikatu.ReadOnly = true;
            this.hyou_ikatu.AllowUserToAddRows = false;   // Mono は新規行に入れた値を保たない
            //列ヘッダーの高さ変更不可
            this.hyou_ikatu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //選択色の初期化
            this.hyou_ikatu.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            this.hyou_ikatu.DefaultCellStyle.SelectionForeColor = Color.Black;
            //選択方法に行選択を指定
            this.hyou_ikatu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 列数の指定
            this.hyou_ikatu.ColumnCount = 3;
            // One blank row so that CurrentCell can be set below. マスター一括変更_処理 replaces RowCount
            // afterwards.
            this.hyou_ikatu.RowCount = 1;
            this.hyou_ikatu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hyou_ikatu.RowHeadersVisible = false;
            //列幅指定
            this.hyou_ikatu.Columns[0].Width = 150;	//変更項目
            this.hyou_ikatu.Columns[1].Width = 233;	//変更内容
            //変更内容コード
            this.hyou_ikatu.Columns[2].Visible = false;
            //列見出し指定
            this.hyou_ikatu.Columns[0].HeaderText = "変更項目";
            this.hyou_ikatu.Columns[1].HeaderText = "変更内容";
            this.hyou_ikatu.Columns[2].HeaderText = "更新内容";
            //文字初期入力
            this.hyou_ikatu[0, 0].Value = "";
            this.hyou_ikatu[1, 0].Value = "";
            this.hyou_ikatu[2, 0].Value = "";

            this.hyou_ikatu.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.hyou_ikatu.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //並べ替え禁止
            foreach (DataGridViewColumn c in this.hyou_ikatu.Columns)
            {
                // Sorting is disabled, so row order matches the order in which the fields were
                // added.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                //列見出し中央揃え
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            //カレント指定
            this.hyou_ikatu.CurrentCell = this.hyou_ikatu[0, 0];
            //最左列までスクロール
            this.hyou_ikatu.FirstDisplayedScrollingColumnIndex = 0;
        }

        //一括変更ボタンの処理
        private void マスター一括変更_Click(object sender, System.EventArgs e)
        {
            // The same handler serves both panel buttons. bt_ika_no only hides the panel and
            // writes nothing.
            if (Convert.ToString(((Button)sender).Name) == "bt_ika_no")
            {
                pl_ixtukatu.Visible = false;
                return;
            }

            // Table to open and key column used to find each product.
            string s_kugiri = "syouhin";
            string s_kijunn = "商品番号";
            // Index of the last row in hyou_ikatu. The inner loop below includes it.
            int s_count = Convert.ToInt32(hyou_ikatu.RowCount - 1);

            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            //データベースオープン
            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The whole syouhin table is opened with a client cursor and optimistic locking, then
            // narrowed with Filter for each product.
            rs.Open(s_kugiri, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);	//テーブル開く
            // An empty table skips straight to closing and the completion message.
            if (!rs.EOF)
            {
                string s_houhou_get = "";
                string s_fierudo_get = "";
                string s_nyuuryoku_get = "";
                string s_gamenn_get = "";

                // Column 0 of each hyou row is a product number. Blank rows are skipped.
                for (int i = 0; i <= hyou.RowCount - 1; i++)
                {
                    lab_msg_ikatu.Text = "只今処理中。操作しないでください。(" + Convert.ToString(i) + ")";
                    // DoEvents repaints the progress count during the loop. Because it also
                    // handles other input, the message asks the user not to operate the screen.
                    System.Windows.Forms.Application.DoEvents();
                   
                    s_gamenn_get = Convert.ToString(hyou[0, i].Value).Trim();
                    if (s_gamenn_get != "")
                    {
                        // The filter is cleared and the cursor moved first before the new filter
                        // is applied. Quotes are doubled, so code A'B becomes 商品番号='A''B'. A
                        // product that isn't found is skipped without a message.
                        rs.Filter = "";
                        rs.MoveFirst();
                        rs.Filter = s_kijunn + "='" + s_gamenn_get.Replace("'", "''") + "'";
                        if (!rs.EOF)
                        {
                            //フィールドに入力
                            for (int n = 0; n <= s_count; n++)
                            {
                                s_fierudo_get = Convert.ToString(hyou_ikatu[0, n].Value).Trim();	//フィールド名取得
                                s_nyuuryoku_get = Convert.ToString(hyou_ikatu[2, n].Value);	//入力値取得
                                // Convert.ToString of the field's Type gives the enum member name,
                                // for example "adInteger". That name chooses the conversion below.
                                s_houhou_get = Convert.ToString(rs.Fields[s_fierudo_get].Type);	//入力方法取得
                                switch (s_houhou_get)
                                {
                                    case "adVarWChar":
                                        rs.Fields[s_fierudo_get].Value = Convert.ToString(s_nyuuryoku_get);	//フィールド入力
                                        break;
                                    // Tiny and small integer columns both receive an Int16. Text
                                    // that isn't a number makes this Convert call throw, and the
                                    // same holds for the Int64 and Double cases.
                                    case "adUnsignedTinyInt":
                                    case "adSmallInt":
                                        rs.Fields[s_fierudo_get].Value = Convert.ToInt16(s_nyuuryoku_get);	//フィールド入力
                                        break;
                                    case "adInteger":
                                        // For example, the stored text "120" is written to an
                                        // adInteger column as Int64 120.
                                        rs.Fields[s_fierudo_get].Value = Convert.ToInt64(s_nyuuryoku_get);	//フィールド入力
                                        break;
                                    case "adDouble":
                                        rs.Fields[s_fierudo_get].Value = Convert.ToDouble(s_nyuuryoku_get);	//フィールド入力
                                        break;
                                    // Any other column type receives the text unchanged.
                                    default:
                                        rs.Fields[s_fierudo_get].Value = Convert.ToString(s_nyuuryoku_get);	//フィールド入力
                                        break;
                                }
                            }
                            // Writes the key field back with its current value, which also commits
                            // the field values set above to the current record.
                            rs.Update(s_kijunn, rs.Fields[s_kijunn].Value);//データベースに入力
                        }
                    }
                }
            }
            rs.Close();
            cn.Close();
            //次コントロールの表示
            pl_ixtukatu.Visible = false;
            MessageBox.Show("一括変更の処理が終わりました。", "一括変更終了");
        }

        //バーコード印字ボタンの処理
        private void bt_bar_Click(object sender, System.EventArgs e)
        {
            //帳票の起動
            bar_print f = new bar_print();
            // Modal, so this form waits until the barcode print form closes.
            f.ShowDialog();
        }

        //仕入先発注数処理
        private void bt_hachu_su_Click(object sender, System.EventArgs e)
        {
            // The current product code is stored in hachu_set_syoucd before siirehachu is created
            // and shown modally.
            hachu_set_syoucd = Convert.ToString(cd.Text);
            siirehachu f = new siirehachu();
            f.ShowDialog();
        }

        //商品CDのテキスト変更の処理
        private void cd_TextChanged(object sender, System.EventArgs e)
        {
            // The order-quantity button appears only when a product code is present.
            if (Convert.ToString(cd.Text) == "" || Convert.ToString(cd.Text) == null)
            {
                bt_hachu_su.Visible = false;
                return;
            }
            bt_hachu_su.Visible = true;
        }

        private void bt_hachu_su_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void bt_bar_reset_Click(object sender, System.EventArgs e)
        {
            //帳票の起動
            bar_reset f = new bar_reset();
            // Opened modally, like the barcode print form.
            f.ShowDialog();

        }

        //商品セットボタンの処理
        private void bt_set_set_Click(object sender, System.EventArgs e)
        {
            // セット商品呼出 runs before the panel is shown, so the rows are already filled when it
            // appears. Focus then goes to the first code box.
            lab_msg_set.Text = "";
            //セット品登録確認要求
            セット商品呼出();
            //次コントロールの表示
            pl_set_syouhn.Location = new Point(12, 355);
            pl_set_syouhn.Visible = true;
            txt_set_syoucd_01.Focus();
        }

        //商品セットコントロールの終了ボタンの処理
        private void bt_setsyou_end_Click(object sender, System.EventArgs e)
        {
            //次コントロールの非表示
            pl_set_syouhn.Visible = false;
        }

        //単一/セット品のコンボボックスの値の変更時の処理
        private void set_syouhin_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only index 1 shows the set button. Any other index, including -1 with nothing
            // selected, hides it.
            if (set_syouhin.SelectedIndex == 1)
            {
                bt_set_set.Visible = true;
            }
            else
            {
                bt_set_set.Visible = false;
            }
        }
        //セット品商品コードクリアボタン
        private void bt_setsyou_del_01_Click(object sender, System.EventArgs e)
        {
            // The button name maps to rows 1 to 10. An unmatched name leaves row 0, which is what
            // gets passed to セット商品表クリア.
            lab_msg_set.Text = "";
            Int32 s_gyou = 0;
            switch (Convert.ToString(((Button)sender).Name))
            {
                case "bt_setsyou_del_01":
                    s_gyou = 1;
                    break;
                case "bt_setsyou_del_02":
                    s_gyou = 2;
                    break;
                case "bt_setsyou_del_03":
                    s_gyou = 3;
                    break;
                case "bt_setsyou_del_04":
                    s_gyou = 4;
                    break;
                case "bt_setsyou_del_05":
                    s_gyou = 5;
                    break;
                case "bt_setsyou_del_06":
                    s_gyou = 6;
                    break;
                case "bt_setsyou_del_07":
                    s_gyou = 7;
                    break;
                case "bt_setsyou_del_08":
                    s_gyou = 8;
                    break;
                case "bt_setsyou_del_09":
                    s_gyou = 9;
                    break;
                case "bt_setsyou_del_10":
                    s_gyou = 10;
                    break;
            }
            セット商品表クリア(s_gyou);

        }

        //セット品コントロール商品コード取得処理
        private void txt_set_syoucd_01_Leave(object sender, System.EventArgs e)
        {
            // Tag holds the last code that was confirmed. If the text still equals it, leaving the
            // box does nothing, so the row is not cleared and looked up again.
            if (Convert.ToString(((TextBox)sender).Text) == Convert.ToString(((TextBox)sender).Tag))
            {
                return;
            }
            string s_ccd_get = Convert.ToString(((TextBox)sender).Text);
            Int32 s_gyou_get = 0;
            // The box name maps to rows 1 to 10, the same way as the clear buttons.
            string s_name_get = Convert.ToString(((TextBox)sender).Name);
            switch (s_name_get)
            {
                case "txt_set_syoucd_01":
                    s_gyou_get = 1;
                    break;
                case "txt_set_syoucd_02":
                    s_gyou_get = 2;
                    break;
                case "txt_set_syoucd_03":
                    s_gyou_get = 3;
                    break;
                case "txt_set_syoucd_04":
                    s_gyou_get = 4;
                    break;
                case "txt_set_syoucd_05":
                    s_gyou_get = 5;
                    break;
                case "txt_set_syoucd_06":
                    s_gyou_get = 6;
                    break;
                case "txt_set_syoucd_07":
                    s_gyou_get = 7;
                    break;
                case "txt_set_syoucd_08":
                    s_gyou_get = 8;
                    break;
                case "txt_set_syoucd_09":
                    s_gyou_get = 9;
                    break;
                case "txt_set_syoucd_10":
                    s_gyou_get = 10;
                    break;
            }
            // The row is cleared before the lookup, so a code that isn't found leaves the row
            // empty.
            セット商品表クリア(s_gyou_get);
            // clfun.マスター取得 fills clfun.MasterTable. Here index 1 is read as the code and index 2
            // as the name.
            clfun.マスター取得("syouhin", s_ccd_get, "");
            // A null or empty MasterTable[1] counts as not found.
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                ((TextBox)sender).Text = clfun.MasterTable[1];
                ((TextBox)sender).Tag = clfun.MasterTable[1];
                // The name goes to the matching row's label, and focus moves to that row's
                // quantity box.
                switch (Convert.ToString(((TextBox)sender).Name))
                {
                    case "txt_set_syoucd_01":
                        lab_set_syouname_01.Text = clfun.MasterTable[2];
                        txt_set_suryou_01.Focus();
                        break;
                    case "txt_set_syoucd_02":
                        lab_set_syouname_02.Text = clfun.MasterTable[2];
                        txt_set_suryou_02.Focus();
                        break;
                    case "txt_set_syoucd_03":
                        lab_set_syouname_03.Text = clfun.MasterTable[2];
                        txt_set_suryou_03.Focus();
                        break;
                    case "txt_set_syoucd_04":
                        lab_set_syouname_04.Text = clfun.MasterTable[2];
                        txt_set_suryou_04.Focus();
                        break;
                    case "txt_set_syoucd_05":
                        lab_set_syouname_05.Text = clfun.MasterTable[2];
                        txt_set_suryou_05.Focus();
                        break;
                    case "txt_set_syoucd_06":
                        lab_set_syouname_06.Text = clfun.MasterTable[2];
                        txt_set_suryou_06.Focus();
                        break;
                    case "txt_set_syoucd_07":
                        lab_set_syouname_07.Text = clfun.MasterTable[2];
                        txt_set_suryou_07.Focus();
                        break;
                    case "txt_set_syoucd_08":
                        lab_set_syouname_08.Text = clfun.MasterTable[2];
                        txt_set_suryou_08.Focus();
                        break;
                    case "txt_set_syoucd_09":
                        lab_set_syouname_09.Text = clfun.MasterTable[2];
                        txt_set_suryou_09.Focus();
                        break;
                    case "txt_set_syoucd_10":
                        lab_set_syouname_10.Text = clfun.MasterTable[2];
                        txt_set_suryou_10.Focus();
                        break;
                }
            }
            else
            {
                ((TextBox)sender).Focus();
                // Focus returns to the same code box so that a valid code can be entered.
                return;
            }
        }

        //セット品コントロール一行Enter時のリターンキーでEnterKey を処理済みにしない処理
        private void txt_set_syoucd_01_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus along a row from code to quantity to remark, then to the next
            // row's code. Row 10's remark wraps to row 1's code. For example, Enter in
            // txt_set_bikou_03 moves to txt_set_syoucd_04. Other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                switch (Convert.ToString(((TextBox)sender).Name))
                {
                    case "txt_set_syoucd_01":
                        txt_set_suryou_01.Focus();
                        break;
                    case "txt_set_syoucd_02":
                        txt_set_suryou_02.Focus();
                        break;
                    case "txt_set_syoucd_03":
                        txt_set_suryou_03.Focus();
                        break;
                    case "txt_set_syoucd_04":
                        txt_set_suryou_04.Focus();
                        break;
                    case "txt_set_syoucd_05":
                        txt_set_suryou_05.Focus();
                        break;
                    case "txt_set_syoucd_06":
                        txt_set_suryou_06.Focus();
                        break;
                    case "txt_set_syoucd_07":
                        txt_set_suryou_07.Focus();
                        break;
                    case "txt_set_syoucd_08":
                        txt_set_suryou_08.Focus();
                        break;
                    case "txt_set_syoucd_09":
                        txt_set_suryou_09.Focus();
                        break;
                    case "txt_set_syoucd_10":
                        txt_set_suryou_10.Focus();
                        break;
                    case "txt_set_suryou_01":
                        txt_set_bikou_01.Focus();
                        break;
                    case "txt_set_suryou_02":
                        txt_set_bikou_02.Focus();
                        break;
                    case "txt_set_suryou_03":
                        txt_set_bikou_03.Focus();
                        break;
                    case "txt_set_suryou_04":
                        txt_set_bikou_04.Focus();
                        break;
                    case "txt_set_suryou_05":
                        txt_set_bikou_05.Focus();
                        break;
                    case "txt_set_suryou_06":
                        txt_set_bikou_06.Focus();
                        break;
                    case "txt_set_suryou_07":
                        txt_set_bikou_07.Focus();
                        break;
                    case "txt_set_suryou_08":
                        txt_set_bikou_08.Focus();
                        break;
                    case "txt_set_suryou_09":
                        txt_set_bikou_09.Focus();
                        break;
                    case "txt_set_suryou_10":
                        txt_set_bikou_10.Focus();
                        break;
                    case "txt_set_bikou_01":
                        txt_set_syoucd_02.Focus();
                        break;
                    case "txt_set_bikou_02":
                        txt_set_syoucd_03.Focus();
                        break;
                    case "txt_set_bikou_03":
                        txt_set_syoucd_04.Focus();
                        break;
                    case "txt_set_bikou_04":
                        txt_set_syoucd_05.Focus();
                        break;
                    case "txt_set_bikou_05":
                        txt_set_syoucd_06.Focus();
                        break;
                    case "txt_set_bikou_06":
                        txt_set_syoucd_07.Focus();
                        break;
                    case "txt_set_bikou_07":
                        txt_set_syoucd_08.Focus();
                        break;
                    case "txt_set_bikou_08":
                        txt_set_syoucd_09.Focus();
                        break;
                    case "txt_set_bikou_09":
                        txt_set_syoucd_10.Focus();
                        break;
                    case "txt_set_bikou_10":
                        txt_set_syoucd_01.Focus();
                        break;
                }
            }
        }
	}
}
