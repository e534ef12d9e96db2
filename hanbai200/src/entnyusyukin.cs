/*
 * A single entry form serves two jobs, chosen by clfun.g_kihon.gamenno. With 104 it becomes
 * deposit entry, with a bank-account list and bulk-entry controls; with any other value it becomes
 * payment entry. Leave handlers normalize dates and amounts. Leaving the partner code looks it up
 * in a master table through clfun.MasterTable and fills the name, payment method and account. The
 * method code box and cb_kaisyu mirror each other and decide which account and bill controls are
 * visible. Button labels dispatch registration, deletion, search (which refills the form from
 * clfun.g_den_top), clearing and exit, where exit resets gamenno and opens the sales or purchase
 * screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ADOX;
using JRO;
using ADODB;

namespace hanbai200
{
    public partial class entnyusyukin : Form
    {
        /// <summary>
        /// Guards the partner lookup. kocd_Leave sets it to 1 before writing CustomerCode.Text, so
        /// kocd_TextChanged returns early instead of wiping the fields the lookup just filled. Both
        /// exit paths of the lookup set it back to 0.
        /// </summary>
        public int flg_henkou = 0;                                     // 変更フラグ

        public entnyusyukin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focus goes to the transaction date when gamenno is 203, and to seikyuno on every other
        /// screen number.
        /// </summary>
        private void entnyusyukin_Activated(object sender, EventArgs e)
        {
            if (clfun.g_kihon.gamenno == 203)
            {
                TransactionDate.Focus();
                return;
            }
            seikyuno.Focus();
        }
        
        /// <summary>
        /// 初期設定 must run first: it fills the combo items and sets up the layout for the gamenno,
        /// and the format setup calls that follow run after it.
        /// </summary>
        private void entnyusyukin_Load(object sender, EventArgs e)
        {
            // 最大表示
            WindowState = FormWindowState.Maximized;
            // 初期設定
            初期設定();
            // 表示設定
            書式設定();
            書式設定_顧客リスト();
        }
        
        
        // ---------------------------------------------------------------
        private void ymd1_Leave(object sender, EventArgs e)
        {
            // 入力チェック
            if (((TextBox) sender).Name.ToString() == "ymd1" || ((TextBox)sender).Name.ToString() == "ymd2" || ((TextBox)sender).Name.ToString() == "ymd4")
            {
                ((TextBox) sender).Text = clfun.dateent(((TextBox) sender).Text, clfun.g_kihon.和西暦表示フラグ, 1);
                // This handler branches on the control Name string, not the field variable. The
                // three names here are converted with a third dateent argument of 1, and only they
                // copy the result into lastymd. "ymd3" below uses 0 and leaves lastymd as it is.
                lastymd.Text = Convert.ToString(((TextBox) sender).Text);
            }
            if (((TextBox)sender).Name.ToString() == "ymd3")
            {
                ((TextBox)sender).Text = clfun.dateent(((TextBox)sender).Text, clfun.g_kihon.和西暦表示フラグ, 0);
            }
        }
        private void car1_CloseUp(object sender, EventArgs e)
        {
            // The calendar value goes through カレンダーから取得 and then dateent with the display flag. An
            // empty invoice date takes the same value, so picking one date fills both fields.
            TransactionDate.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car1.Value))), clfun.g_kihon.和西暦表示フラグ, 1);
            if (InvoiceDate.Text == "")
            {
                InvoiceDate.Text = TransactionDate.Text;
            }
            InvoiceDate.Focus();
        }
        private void car2_CloseUp(object sender, EventArgs e)
        {
            InvoiceDate.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car2.Value))), clfun.g_kihon.和西暦表示フラグ, 1);
            CustomerCode.Focus();
        }
        private void car3_CloseUp(object sender, EventArgs e)
        {
            PostingDate.Text = clfun.dateent(Convert.ToString(clfun.カレンダーから取得(Convert.ToString(car3.Value))), clfun.g_kihon.和西暦表示フラグ, 1);
            Remarks.Focus();
        }
        // ---------------------------------------------------------------
        private void nyugaku_Leave(object sender, EventArgs e)
        {
            //数字
            ((TextBox) sender).Text = clfun.数字表示(((TextBox) sender).Text);
            // All amount boxes share this handler. After formatting, the total box "goukei" calls
            // 差額計算, and every other box recomputes the total with 合計処理.
            if (((TextBox)sender).Name == "goukei") { 差額計算(); }
            else {合計処理(); }
        }
        private void kocd_Leave(object sender, EventArgs e)
        {
            // Tag holds the confirmed code. While it is set, leaving the box does no lookup;
            // kocd_TextChanged clears Tag when the user edits the code.
            if (Convert.ToString(CustomerCode.Tag) != "" && Convert.ToString(CustomerCode.Tag) != null) { return; }
            // Tag is empty at this point, and Convert.ToString turns a null Tag into "". So this
            // returns when the code box is also blank, and no lookup runs for an empty entry.
            if (Convert.ToString(CustomerCode.Text) == Convert.ToString(CustomerCode.Tag)) { return; }
            // Screen 203 looks the code up in "siiresaki", every other screen in "kokyaku". The
            // results are read back by position from clfun.MasterTable: index 1 is the code, 2 the
            // name, 8 the method, 15 and 16 the account parts.
            if (clfun.g_kihon.gamenno == 203)
            {
                clfun.マスター取得("siiresaki", CustomerCode.Text, "振込銀行名,振込口座番号");
            } else
            {
                clfun.マスター取得("kokyaku", CustomerCode.Text, "振込口座");
            }
            // Set before any field is written below, so the TextChanged reset stays off for the
            // whole fill, including the not-found clearing.
            flg_henkou = 1;
            // A non-empty MasterTable[1] counts as a hit; anything else falls through to the
            // not-found clearing.
            if (clfun.MasterTable[1] != null && clfun.MasterTable[1] != "")
            {
                // -------------------------------------------
                CustomerCode.Text = clfun.MasterTable[1];
                // Storing the code in Tag makes later Leave events return at once until the user
                // changes the text.
                CustomerCode.Tag = clfun.MasterTable[1];
                lab_koname.Text = clfun.MasterTable[2];
                PaymentMethod.Text = clfun.MasterTable[8];
                // The master's method code is remapped: "0" becomes "1", "1" becomes "0", "2"
                // stays "2". Any other value keeps the raw master value written just above.
                switch (clfun.MasterTable[8])
                {
                    case "0":
                        PaymentMethod.Text = "1"; // 現金
                        break;
                    case "1":
                        PaymentMethod.Text = "0"; // 振込
                        break;
                    case "2":
                        PaymentMethod.Text = "2"; // 手形
                        break;
                }
                // Example: master "1" becomes text "0", which selects index 0, the first method
                // entry. Items are added in code order, so the index equals the code.
                cb_kaisyu.SelectedIndex = Convert.ToInt16(clfun.Val(PaymentMethod.Text));
                // -------------------------------------------
                // 口座関係 (新口座：104 旧口座以外")
                if (clfun.g_kihon.gamenno == 104)
                {
                    // 預金から
                    if (Convert.ToString(PaymentMethod.Text) == "0")
                    {
                        // In deposit mode a method of "0" shows the account label, box and list.
                        lab_15.Visible = true;
                        BankAccount.Visible = true;
                        accountCombo.Visible = true;

                        string wkuchiname = "";
                        // 選択されているなら
                        if (clfun.MasterTable[15] != "" && clfun.MasterTable[15] != null)
                        {
                            accountCombo.SelectedItem = -1;
                            // Example: account value 7 gives "7" here and "00007" after padding.
                            // That is compared with each item from position 100 onward, trimmed;
                            // it reaches the zero-padded system number that 口座リスト作成 puts at the
                            // end of each item, as long as the description part is space-padded up
                            // to there.
                            BankAccount.Text = clfun.Val(clfun.MasterTable[15]);
                            string w_kouza = Convert.ToString(BankAccount.Text).PadLeft(5, '0');

                            // リスト内検索
                            for (int i = 0; i < accountCombo.Items.Count; i++)
                            {
                                wkuchiname = Convert.ToString(accountCombo.Items[i]);
                                if (wkuchiname.Length >= 100)
                                {
                                    wkuchiname = wkuchiname.Substring(100).Trim();
                                    if (w_kouza == wkuchiname)
                                    {
                                        accountCombo.SelectedIndex = i;
                                        // The first matching item is selected and the search
                                        // stops.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any method other than "0" leaves no account selected.
                        accountCombo.SelectedIndex = -1;
                    }
                } else
                {
                    // In payment mode the box is free text: both master account parts joined by
                    // two spaces. It is blanked when the first part is empty, and shown only for
                    // method "0".
                    BankAccount.Text = clfun.MasterTable[15] + "  " + clfun.MasterTable[16];
                    if (Convert.ToString(clfun.MasterTable[15]) == "") { BankAccount.Text = ""; }
                    if (Convert.ToString(PaymentMethod.Text) == "0")
                    {
                        lab_15.Visible = true;
                        BankAccount.Visible = true;
                    }
                }
                // The success path ends here, so the clearing below runs only for a missing or
                // cancelled code.
                UnitPrice.Focus();
                flg_henkou = 0;
                return;
            }
            // 未登録、またはキャンセル
            CustomerCode.Text = "";
            lab_koname.Text = "";
            PaymentMethod.Text = "";
            // 口座関係（新口座：104 旧口座以外）
            if (clfun.g_kihon.gamenno == 104)
            {
                accountCombo.SelectedIndex = -1;
            } else
            {
                PaymentMethod.Text = "";
            }
            CustomerCode.Focus();
            flg_henkou = 0;
        }
        // ---------------------------------------------------------------
        private void kocd_TextChanged(object sender, EventArgs e)
        {
            // When the user edits the code (flag 0), the confirmed Tag and every field taken from
            // the master are dropped. The account and bill controls are hidden, so the next Leave
            // performs a fresh lookup.
            if (flg_henkou == 1) { return; }
            CustomerCode.Tag = "";
            lab_koname.Text = "";
            PaymentMethod.Text = "";
            BankAccount.Text = "";
            cb_kaisyu.SelectedIndex = -1;
            accountCombo.SelectedIndex = -1;
            lab_15.Visible = false;
            BankAccount.Visible = false;
            accountCombo.Visible = false;
            pl_tegata.Visible = false;
        }

        /// <summary>
        /// Index 0 (transfer) shows the account inputs, and the account list only on screen 104.
        /// Index 2 (bill) shows the pl_tegata panel at a fixed position. Every other index hides
        /// both.
        /// </summary>
        private void cb_kaisyu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 預金選択時、口座を表示する
            if (cb_kaisyu.SelectedIndex == 0)
            {
                lab_15.Visible = true;
                BankAccount.Visible = true;
                if (clfun.g_kihon.gamenno == 104)
                {
                    accountCombo.Visible = true;
                }
            }
            else
            {
                lab_15.Visible = false;
                BankAccount.Visible = false;
                accountCombo.Visible = false;
            }

            //-------------------------------------
            if (cb_kaisyu.SelectedIndex == 2)
            {
                pl_tegata.Location = new Point(15, 509);
                pl_tegata.Visible = true;
            }
            else
            {
                pl_tegata.Location = new Point(15, 509);
                pl_tegata.Visible = false;
            }

            // The selected index is written back as the method code, which matches the numeric
            // prefix of each item added in 初期設定.
            PaymentMethod.Text = Convert.ToString(cb_kaisyu.SelectedIndex);
            PaymentMethod.Focus();
        }

        private void kouza_Leave(object sender, EventArgs e)
        {
            if (Convert.ToString(BankAccount.Text) != "")
            {
                // A typed account number is turned into a list selection by 口座選択, which also
                // switches the method to transfer.
                口座選択(BankAccount.Text);
            }
        }
        private void cb_kouza_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 口座選択時
            string wsentaku = Convert.ToString(accountCombo.SelectedItem);
            // The first five characters of an item are its right-aligned system number. For
            // example "   12:【...】..." becomes "12" after Trim. Blank or shorter items are
            // ignored.
            if (wsentaku == "" || wsentaku.Length < 5) { return; }
            BankAccount.Text = wsentaku.Substring(0, 5).Trim();
            PaymentMethod.Focus();
        }
        //=================================================================
        //       イベント処理
        //=================================================================
        private void kaisyu_TextChanged(object sender, EventArgs e)
        {
            // Only codes "0" to "3" are accepted. Each sets the combo to the same index and then
            // runs the combo handler, so typing a code shows or hides the account and bill
            // controls just as picking from the list does. Any other text clears both the combo
            // and the box.
            if (Convert.ToString(PaymentMethod.Text) == "0" || Convert.ToString(PaymentMethod.Text) == "1"
                 || Convert.ToString(PaymentMethod.Text) == "2" || Convert.ToString(PaymentMethod.Text) == "3")
            {
                switch (Convert.ToString(PaymentMethod.Text))
                {
                    case "0":
                        cb_kaisyu.SelectedIndex = 0;
                        break;
                    case "1":
                        cb_kaisyu.SelectedIndex = 1;
                        break;
                    case "2":
                        cb_kaisyu.SelectedIndex = 2;
                        break;
                    case "3":
                        cb_kaisyu.SelectedIndex = 3;
                        break;
                    default:
                        break;
                }
                cb_kaisyu_SelectionChangeCommitted(sender, e);
            }
            else
            {
                cb_kaisyu.SelectedIndex = -1;
                PaymentMethod.Text = "";
            }
        }
        
        
        // ---------------------------------------------------------------
        private void lab_bt_dentou_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
            // Hover swaps in the focused button image with white text and shows the key help;
            // MouseLeave below undoes both.
            キー操作ヘルプ表示_MouseEnter(sender, e);
        }
        private void lab_bt_dentou_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
            キー操作ヘルプ削除_MouseLeave(sender, e);
        }

        /// <summary>
        /// One click handler serves every button label and dispatches on the label's Name.
        /// </summary>
        private void lab_bt_dentou_Click(object sender, EventArgs e)
        {
            switch (((Label)sender).Name)
            {
                // 伝票登録
                case "lab_bt_dentou":
                    // 登録処理 gets "tou" for registration and "del" for deletion.
                    登録処理("tou");
                    break;
                // 伝票削除
                case "lab_bt_densaku":
                    登録処理("del");
                    break;
                // 検索画面
                case "lab_bt_denken":
                    // KenFlag is reset before the search dialog opens. 表全体表示処理 returns at once
                    // while KenFlag is 0, so the form is refilled only when the dialog sets the
                    // flag and leaves a header in clfun.g_den_top.
                    clfun.KenFlag = 0;
                    kencom clcom = new kencom();
                    clcom.ShowDialog();
                    表全体表示処理();
                    ReceiveFileHelper.伝票明細行変数クリア処理();
                    UnitPrice.Focus();
                    break;
                // 終了
                case "lab_bt_end":
                    // gamenno in 100 to 199 returns to the sales screen, and 200 to 299 to the
                    // purchase screen. For example 104 becomes 100 and opens uriage. Because
                    // gamenno is reset before the second range is tested, at most one screen
                    // opens. The new form takes this form's MdiParent and is shown after this one
                    // closes.
                    trntext.Focus();
                    //　売上画面に戻る
                    if (100 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 199)
                    {
                        clfun.g_kihon.gamenno = 100;
                        uriage cluri = new uriage();
                        cluri.MdiParent = this.MdiParent;
                        this.Close();
                        cluri.Show();
                    }
                    //　仕入画面に戻る
                    if (200 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 299)
                    {
                        clfun.g_kihon.gamenno = 200;
                        siire clsii = new siire();
                        clsii.MdiParent = this.MdiParent;
                        this.Close();
                        clsii.Show();
                    }
                    break;
                // 画面クリア処理
                case "lab_bt_gamencls":
                    // Clear acts only on the tab in front: the single-slip fields or the bulk
                    // table.
                    if (tab_main.SelectedTab == tab_kobetu)
                    {
                        全クリア処理();
                    }
                    if (tab_main.SelectedTab == tab_ichi)
                    {
                        一括表_クリア処理();
                    }
                    break;
                // 一行中止（一覧中止）
                case "lab_bt_ichichu":
                    一括表_データ呼出処理();
                    break;
                
                case "lab_bt_ichitou":
                    // Only the result "allend" clears the bulk table and shows the completion
                    // message; any other result leaves the table as it is.
                    string waikatu = 一括表_データ登録処理();
                    if (waikatu == "allend")
                    {
                        一括表_クリア処理();
                        lab_msg_ikatu.Text = "登録完了";
                    }
                    break;
                default:
                    break;
            }
        }

        //=================================================================
        //             関数
        //=================================================================
        private void 初期設定()
        {
            //１．初期設定（項目名、口座リスト）
            //   初期化（背景色、ヘルプ）
            if (clfun.g_kihon.gamenno == 104)
            {
                // Screen 104 gets the deposit layout with blue labels; every other screen gets the
                // payment layout in the else branch.
                this.Text = "入金入力";
                lab_00.Text = "入金伝票番号";
                lab_02.Text = "入金日付";
                lab_04.Text = "顧客番号";
                lab_05.Text = "入 金 額";
                lab_12.Text = "差　　額";
                lab_14.Text = "回収方法";
                // The list order is the contract: item index equals the method code that
                // cb_kaisyu_SelectionChangeCommitted writes and kaisyu_TextChanged reads.
                cb_kaisyu.Items.Add("0:振込入金");
                cb_kaisyu.Items.Add("1:現金入金");
                cb_kaisyu.Items.Add("2:手形受取");
                cb_kaisyu.Items.Add("3:その他");

                // The bank-account list is built only in deposit mode. In payment mode
                // accountCombo stays empty and BankAccount is typed freely.
                口座リスト作成();

                //--------------------------------------------------------
                lab_midasi.Text = "入金入力";
                lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_uri;
                lab_00.BackColor = Color.RoyalBlue;
                lab_01.BackColor = Color.RoyalBlue;
                lab_02.BackColor = Color.RoyalBlue;
                lab_03.BackColor = Color.RoyalBlue;
                lab_04.BackColor = Color.RoyalBlue;
                lab_05.BackColor = Color.RoyalBlue;
                lab_06.BackColor = Color.RoyalBlue;
                lab_07.BackColor = Color.RoyalBlue;
                lab_08.BackColor = Color.RoyalBlue;
                lab_09.BackColor = Color.RoyalBlue;
                lab_10.BackColor = Color.RoyalBlue;
                lab_13.BackColor = Color.RoyalBlue;
                lab_14.BackColor = Color.RoyalBlue;
                lab_15.BackColor = Color.RoyalBlue;
                lab_16.BackColor = Color.RoyalBlue;
                pl_uriden.Visible = true;

                // 一括入金用
                cb_ichi_kaisyu.Items.Clear();
                cb_ichi_kaisyu.Items.Add("振込");
                cb_ichi_kaisyu.Items.Add("現金");
                cb_ichi_kaisyu.Items.Add("手形");
                cb_ichi_kaisyu.Items.Add("その他");

                // 日付 年 カレンダーの年を取得する
                string w_mando = clfun.date_now();
                // The first four characters of date_now are taken as the year.
                string w_year = clfun.Val(w_mando.Substring(0, 4));
                string w_cb_year = "";
                // Six year entries, from the current year Y down to Y-5. Each is the display year
                // from DateParts.h_yy, padded to 20 characters, followed by the four-digit western
                // year.
                for (int i = 0; i <= 5; i++)
                {
                     clfun.datestohyouji(Convert.ToString((Convert.ToInt16(w_year) - i) + "0101"), 99);
                     w_cb_year = clfun.DateParts.h_yy;
                     cb_ichi_yyyy.Items.Add((w_cb_year.PadRight(20) + Convert.ToString((Convert.ToInt16(w_year) - i)).PadLeft(4, '0')));
                }
                // 日付 月 カレンダーの月を取得する
                for (int i = 1; i <= 12; i++)
                {
                    // Example: i = 3 gives " 3月" padded to 20 characters, followed by "03".
                    cb_ichi_mm.Items.Add((Convert.ToString(i).PadLeft(2) + "月").PadRight(20) + Convert.ToString(i).PadLeft(2, '0'));
                }

                //--------------------------------------------------------
                // 自社締日取得
                締日取得処理();
                
                // 初期値の取得
                cb_ichi_yyyy.SelectedIndex = 0;
                // datestoh fills DateParts.mm for the current date. Month "07" selects index 6. A
                // value outside 1 to 12 falls back to the first month.
                clfun.datestoh(w_mando, 99);
                if (Convert.ToInt16(clfun.Val(clfun.DateParts.mm)) >= 1 && Convert.ToInt16(clfun.Val(clfun.DateParts.mm)) <= 12)
                {
                    cb_ichi_mm.SelectedIndex = Convert.ToInt16(clfun.Val(clfun.DateParts.mm)) - 1;
                }
                else
                {
                    cb_ichi_mm.SelectedIndex = 0;
                }
                // The day combo is set to its first entry; its items are not added in this method.
                cb_ichi_dd.SelectedIndex = 0;

                // 登録時請求書取得用　日付の初期化
                DateText.Text = clfun.dateent("88", 99, 0);
            }
            else
            {
                this.Text = "支払入力";
                lab_00.Text = "支払伝票番号";
                lab_02.Text = "支払日付";
                lab_04.Text = "仕入先番号";
                lab_05.Text = "支 払 額";
                lab_12.Text = "差　　額";
                lab_14.Text = "支払方法";

                //--------------------------------------------------
                // 仕入はシンプルに
                lab_01.Visible = false;
                seikyuno.Visible = false;
                BankAccount.Width = 284;
                BankAccount.TextAlign = HorizontalAlignment.Left;
                BankAccount.ImeMode = ImeMode.Hiragana;

                //---------------------------------------------------
                cb_kaisyu.Items.Add("0:振込支払");
                cb_kaisyu.Items.Add("1:現金支払");
                cb_kaisyu.Items.Add("2:手形支払");
                cb_kaisyu.Items.Add("3:その他");

                //--------------------------------------------------------
                lab_midasi.Text = "支払入力";
                lab_midasi.Image = hanbai200.Properties.Resources.ent_midasi_siire;
                lab_00.BackColor = Color.SeaGreen;
                lab_01.BackColor = Color.SeaGreen;
                lab_02.BackColor = Color.SeaGreen;
                lab_03.BackColor = Color.SeaGreen;
                lab_04.BackColor = Color.SeaGreen;
                lab_05.BackColor = Color.SeaGreen;
                lab_06.BackColor = Color.SeaGreen;
                lab_07.BackColor = Color.SeaGreen;
                lab_08.BackColor = Color.SeaGreen;
                lab_09.BackColor = Color.SeaGreen;
                lab_10.BackColor = Color.SeaGreen;
                lab_13.BackColor = Color.SeaGreen;
                lab_14.BackColor = Color.SeaGreen;
                lab_15.BackColor = Color.SeaGreen;
                lab_16.BackColor = Color.SeaGreen;
                pl_uriden.Visible = false;
                tb_kobetu_meisai.Visible = false;
                tab_main.TabPages.RemoveAt(1);
            }
          
        }
        
        /// <summary>
        /// Both account combos are refilled with identical item strings from the kouza table, in
        /// system-number order.
        /// </summary>
        private void 口座リスト作成()
        {
            accountCombo.Items.Clear();
            cb_ichi_kouza.Items.Clear();

            Connection con = new Connection();
            Recordset rs = new Recordset();

            string w_no = "";
            string w_nm = "";
            string w_ko = "";
            string w_sy = "";
            string w_me = "";
            string w_ba = "";
            string w_nam = "";
            // データベースの保存場所を呼び出す
            string w_dbname = Convert.ToString(clfun.f_dbpro("uridata"));
            // 取得SQLの作成
            string tanmatuSql = "select * from kouza ORDER by システム番号 asc";
            // コネクション接続
            try
            {
                // An exception during open or read is swallowed. The lists then keep whatever
                // items were added before the failure and may be empty.
                con.Open(w_dbname, "", "", 0);
                // クエリの実行
                rs.CursorLocation = CursorLocationEnum.adUseClient;
                rs.Open(tanmatuSql, con, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);

                while (!rs.EOF)
                {
                    w_no = Convert.ToString(rs.Fields["システム番号"].Value);
                    w_nm = Convert.ToString(rs.Fields["口座名称"].Value);
                    w_ko = Convert.ToString(rs.Fields["金融機関名"].Value);
                    w_sy = Convert.ToString(rs.Fields["口座種類"].Value);
                    w_me = Convert.ToString(rs.Fields["名義人名"].Value);
                    w_ba = Convert.ToString(rs.Fields["口座番号"].Value);
                    // Item layout: the system number right-aligned in 5 characters, then the
                    // description padded to 100 characters, then the number zero-padded to 5. For
                    // example, number 12 starts with "   12" and ends with "00012". The leading
                    // form is read by cb_kouza_SelectionChangeCommitted, the trailing form by 口座選択
                    // and kocd_Leave.
                    w_nam = clfun.Right("     " + w_no, 5) + (":【" + w_nm + "】" + w_ko + "(" + w_sy + ")" + w_ba + ": " + w_me).PadRight(100, ' ') + clfun.Right("00000" + w_no, 5);
                    accountCombo.Items.Add(w_nam);
                    cb_ichi_kouza.Items.Add(w_nam);
                    rs.MoveNext();
                }
                rs.Close();
            }
            catch { }
            // Close runs outside the try, so it is reached after a failure as well.
            con.Close();
        }

        /// <summary>
        /// Maps a control Name such as "kocd" and a key name to the next control to focus. Return
        /// counts as Down, and any other key does nothing.
        /// </summary>
        private void フォーカス移動(string get_txtname,string get_keycode)
        {
            string wDirection = "";
            if (get_keycode == "Up") { wDirection = "Up"; }
            if (get_keycode == "Down" || get_keycode == "Return") { wDirection = "Down"; }
            if (wDirection != "")
            {
                switch (get_txtname)
                {
                    case "seikyuno":
                        if (wDirection == "Down") { TransactionDate.Focus(); }
                        break;
                    case "ymd1":
                         // Moving up from the transaction date reaches seikyuno only on screen
                         // 104, because the payment layout hides it.
                         if (wDirection == "Up") {if (clfun.g_kihon.gamenno == 104) { seikyuno.Focus(); }  }
                         if (wDirection == "Down") { InvoiceDate.Focus(); }
                        break;
                    case "ymd2":
                        if (wDirection == "Up") { TransactionDate.Focus(); }
                        if (wDirection == "Down") { CustomerCode.Focus(); }
                        break;
                    case "kocd":
                        if (wDirection == "Up") { InvoiceDate.Focus();}
                        if (wDirection == "Down") { UnitPrice.Focus(); }
                        break;
                    case "nyugaku":
                        if (wDirection == "Up") { CustomerCode.Focus(); }
                        if (wDirection == "Down") { sousai.Focus(); }
                        break;
                    case "sousai":
                        if (wDirection == "Up") { UnitPrice.Focus(); }
                        if (wDirection == "Down") { Quantity.Focus(); }
                        break;
                    case "nebiki":
                        if (wDirection == "Up") { sousai.Focus();}
                        if (wDirection == "Down") { nemasi.Focus(); }
                        break;
                    case "nemasi":
                        if (wDirection == "Up") { Quantity.Focus();}
                        if (wDirection == "Down") { furikomi.Focus(); }
                        break;
                    case "furikomi":
                        if (wDirection == "Up") { nemasi.Focus();}
                        if (wDirection == "Down") { sonota.Focus(); }
                        break;
                    case "sonota":
                        if (wDirection == "Up") { furikomi.Focus();}
                        if (wDirection == "Down") { Total.Focus(); }
                        break;
                    case "goukei":
                        if (wDirection == "Up") { sonota.Focus(); }
                        if (wDirection == "Down") { PostingDate.Focus(); }
                        break;
                    case "kaisyu":
                        if (wDirection == "Up") { PostingDate.Focus(); }
                        // Down from the method code goes to the account box when it is visible,
                        // else to the due date when the bill panel is visible, else to the
                        // remarks.
                        if (wDirection == "Down") {if (lab_15.Visible) { BankAccount.Focus(); }
                                                   else
                                                      {
                                                           if(pl_tegata.Visible)
                                                          { PostingDate.Focus(); } else { Remarks.Focus(); }
                                                       }
                                                  }
                        break;
                    case "kouza":
                        if (wDirection == "Up") {if (lab_15.Visible == false) { PaymentMethod.Focus(); } else { PaymentMethod.Focus(); }     }
                        if (wDirection == "Down") { Remarks.Focus(); }
                        break;
                    case "ymd3":
                        if (wDirection == "Up") { PaymentMethod.Focus(); }
                        if (wDirection == "Down") {Remarks.Focus();}
                        break;
                    // The remarks box only moves up: to the account box when it is visible,
                    // otherwise to the method code.
                    case "bikou":
                        if (wDirection == "Up") {
                            if (lab_15.Visible)
                            {
                                BankAccount.Focus();
                            }
                            else
                            {
                                PaymentMethod.Focus();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Tags are set to null along with the text. An empty Tag lets kocd_Leave look the partner
        /// up again.
        /// </summary>
        private void 全クリア処理()
        {
            lab_denno.Text = "";
            seikyuno.Text = "";
            list_uriden.Items.Clear(); // 売上識別データ格納リスト
            TransactionDate.Text = "";
            TransactionDate.Tag = null;
            InvoiceDate.Text = "";
            InvoiceDate.Tag = null;
            CustomerCode.Text = "";
            CustomerCode.Tag = null;
            lab_koname.Text = "";
            UnitPrice.Text = "";
            sousai.Text = "";
            Quantity.Text = "";
            nemasi.Text = "";
            furikomi.Text = "";
            sonota.Text = "";
            Total.Text = "";
            sagaku.Text = "";
            Remarks.Text = "";
            PaymentMethod.Text = "";
            BankAccount.Text = "";
            CreatedAtLabel.Text = "";
            UpdatedAtLabel.Text = "";
            cb_kaisyu.SelectedIndex = -1;
            accountCombo.SelectedIndex = -1;
            PostingDate.Text = "";
            PostingDate.Tag = null;

            // Focus goes to the first input of the current layout: seikyuno for deposits, the
            // transaction date for payments.
            if (clfun.g_kihon.gamenno == 104)
            {
                seikyuno.Focus();
            }
            else
            {
                TransactionDate.Focus();
            }
        }

        /// <summary>
        /// Returns unless the search set KenFlag and the header's データー区分 is non-zero. seikyuno.Tag
        /// holds "1" while the fields are filled and is reset to "" at the end.
        /// </summary>
        private void 表全体表示処理()
        {
            // 検索モードでない場合にはリターン
            if (clfun.KenFlag == 0) { return; }
            // 識別データ、番号、日付
            if (clfun.g_den_top.データー区分 == 0) { return; }
            seikyuno.Tag = "1";
            // Clearing first ensures that no value from the previous slip survives in a field the
            // header leaves empty.
            全クリア処理();
            lab_denno.Text = clfun.g_den_top.売買番号;
            seikyuno.Text  = clfun.g_den_top.見積番号;
            // 日付取得
            TransactionDate.Tag = clfun.g_den_top.取引日付;
            // Tag keeps the stored date as it came from the header, while Text shows it formatted
            // with the display flag.
            TransactionDate.Text = clfun.datestoh(Convert.ToString(TransactionDate.Tag), clfun.g_kihon.和西暦表示フラグ);
            InvoiceDate.Tag = clfun.g_den_top.請求日付;
            InvoiceDate.Text = clfun.datestoh(Convert.ToString(InvoiceDate.Tag), clfun.g_kihon.和西暦表示フラグ);
            CreatedAtLabel.Text = clfun.g_den_top.データー作成日時;
            UpdatedAtLabel.Text = clfun.g_den_top.データー最終更新日時;
            // 顧客名取得
            CustomerCode.Text = clfun.g_den_top.取引先番号;
            CustomerCode.Tag = clfun.g_den_top.取引先番号;
            lab_koname.Text = clfun.g_den_top.取引先名;

            // 入金額
            UnitPrice.Text = clfun.数字表示(clfun.g_den_top.単価);
            if (UnitPrice.Text == "0") { UnitPrice.Text = ""; }

            sousai.Text = clfun.数字表示(clfun.g_den_top.単価消費税);
            if (sousai.Text == "0") { sousai.Text = ""; }

            Quantity.Text = clfun.数字表示(clfun.g_den_top.数量);
            if (Quantity.Text == "0") { Quantity.Text = ""; }

            nemasi.Text = clfun.数字表示(clfun.g_den_top.小計);
            if (nemasi.Text == "0") { nemasi.Text = ""; }

            furikomi.Text = clfun.数字表示(clfun.g_den_top.小計消費税);
            if (furikomi.Text == "0") { furikomi.Text = ""; }

            sonota.Text = clfun.数字表示(clfun.g_den_top.税込小計);
            if (sonota.Text == "0") { sonota.Text = ""; }

            // 計
            Total.Text = clfun.数字表示(clfun.g_den_top.仕入税込小計);
            if (Total.Text == "0") { Total.Text = ""; }

            // 備考
            Remarks.Text = clfun.g_den_top.備考;

            // 手形時の支払日
            PostingDate.Tag = clfun.g_den_top.その他１;
            // The due date shown with the bill panel comes from the header's その他１.
            PostingDate.Text = clfun.datestoh(Convert.ToString(PostingDate.Tag), clfun.g_kihon.和西暦表示フラグ);

            // 回収方法
            PaymentMethod.Text = Convert.ToString(clfun.g_den_top.取引方法);
          
            // 口座問題
            if (clfun.g_kihon.gamenno == 104)
            {
                // Deposits keep only the account number (その他２). Payments show その他２ and その他４ joined
                // with no separator.
                BankAccount.Text = clfun.g_den_top.その他２;
            }
            else
            {
                BankAccount.Text = clfun.g_den_top.その他２ + clfun.g_den_top.その他４;
            }
            Remarks.Text = clfun.g_den_top.備考;

            // 口座番号に該当するリストを探す
            if (PaymentMethod.Text == "0")
            {
                口座選択(Convert.ToString(BankAccount.Text));
            }
            if (PaymentMethod.Text == "1")
            {
                if (PaymentMethod.Text == "" || PaymentMethod.Text == null)
                {
                    cb_kaisyu.SelectedIndex = 1;
                }
                else
                {
                    cb_kaisyu.SelectedIndex = Convert.ToInt16(PaymentMethod.Text);
                }
            }
            seikyuno.Tag = "";
        }
        /// <summary>
        /// Forces the method combo to transfer (index 0) and shows the account inputs. On screen
        /// 104 the number is zero-padded to 5 digits; "3" becomes "00003".
        /// </summary>
        private void 口座選択(string get_kouzano)
        {
            cb_kaisyu.SelectedIndex = 0;
            lab_15.Visible = true;
            BankAccount.Visible = true;
            if (clfun.g_kihon.gamenno == 104)
            {
                string wkouza = clfun.Right("00000" + get_kouzano, 5);
                accountCombo.Visible = true;
                accountCombo.SelectedIndex = -1;
                // Compared with the last five characters of every item. The loop does not stop, so
                // the last match wins. With no match the account box is cleared.
                for (int i = 0; i < accountCombo.Items.Count; i++)
                {
                    if (clfun.Right(Convert.ToString(accountCombo.Items[i]), 5) == wkouza)
                    {
                        accountCombo.SelectedIndex = i;
                    }
                }
                if (accountCombo.SelectedIndex == -1) { BankAccount.Text = ""; }
            }
        }
        /// <summary>
        /// The bulk-grid version of 口座選択 works on the grid's current row. With no match it blanks
        /// columns 15 and 16 of that row.
        /// </summary>
        private void 口座選択_一覧(string get_kouzano)
        {
            // Any selection made here is replaced by -1 a few lines below, before the search
            // starts.
            if (cb_ichi_kouza.Items.Count > 0) { cb_ichi_kouza.SelectedIndex = 0; }
            int irow = Grid.CurrentCell.RowIndex;
            string wkouza = clfun.Right("00000" + get_kouzano, 5);
            cb_ichi_kouza.Visible = true;
            cb_ichi_kouza.SelectedIndex = -1;
            for (int i = 0; i < cb_ichi_kouza.Items.Count; i++)
            {
                if (clfun.Right(Convert.ToString(cb_ichi_kouza.Items[i]), 5) == wkouza)
                {
                    cb_ichi_kouza.SelectedIndex = i;
                }
            }
            if (cb_ichi_kouza.SelectedIndex == -1) {
                Grid[15, irow].Value = "";
                Grid[16, irow].Value = "";
            }
        }
        //=================================================================
        //          計算　合計処理
        //=================================================================
        private void 合計処理()
        {
            // Each non-empty box is parsed with Val, and blank boxes count as 0.
            long wri = 0, wsou = 0, wneb = 0, wnem = 0, wfur = 0, wsn = 0, wkei = 0;
            // 装飾文字考慮
            if (Convert.ToString(UnitPrice.Text) != "") { wri = Convert.ToInt64(clfun.Val(UnitPrice.Text)); }
            if (Convert.ToString(sousai.Text) != "") { wsou = Convert.ToInt64(clfun.Val(sousai.Text)); }
            if (Convert.ToString(Quantity.Text) != "") { wneb = Convert.ToInt64(clfun.Val(Quantity.Text)); }
            if (Convert.ToString(nemasi.Text) != "") { wnem = Convert.ToInt64(clfun.Val(nemasi.Text)); }
            if (Convert.ToString(furikomi.Text) != "") { wfur = Convert.ToInt64(clfun.Val(furikomi.Text)); }
            if (Convert.ToString(sonota.Text) != "") { wsn = Convert.ToInt64(clfun.Val(sonota.Text)); }
            if (Convert.ToString(sagaku.Text) != "") { Convert.ToInt64(clfun.Val(sagaku.Text)); } // 差額は合計に加えない
            if (Convert.ToString(Total.Text) != "") { Convert.ToInt64(clfun.Val(Total.Text)); } // 合計で再度加えない
            // 合計算出
            wkei = wri + wsou + wneb - wnem + wfur + wsn;
            // The result is formatted and written to the total box.
            Total.Text = clfun.数字表示(Convert.ToString(wkei));
        }
    }
}
