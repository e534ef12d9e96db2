/*
 * Drives a slip entry screen in which a floating entry panel edits the DetailGrid row given by
 * hyouy, and every edit is written into the per-row arrays of clfun.VoucherDetails. The editing
 * handlers follow one chain: store the new value for row hyouy, recompute that row and then the
 * slip totals through ReceiveFileHelper with the tax rounding, calculation and decimal settings
 * held in the c_ arrays, then redraw the entry panel, the row list and the totals. flg_hyous is
 * shared by the handlers: code sets it to 1 while it moves focus or refills controls itself, and
 * the change handlers return at once while it is 1, so a redraw does not start a second
 * recalculation. Product and price lookups pass data through clfun fields (KenMasterFlag,
 * MasterTable), which are set before a dialog opens and read after it closes.
 */
using System;
using System.Windows.Forms;
using ADODB;
using JRO;
using System.Drawing;
using ADOX;
using System.Net.Mail;
using System.Runtime.InteropServices;  // ＤＬＬインポート

namespace hanbai200
{
    public partial class SlipEntryForm : Form
    {
        /// <summary>
        /// Row index of the slip line being edited; it indexes both the VoucherDetails arrays and
        /// the DetailGrid rows, so every handler below acts on whichever row this holds when it
        /// runs.
        /// </summary>
        public int hyouy = 0;                                          // 表Ｙ位置
        public int CurrentColumn = 1;                                  // 表Ｘ位置
        /// <summary>
        /// Set to 1 around focus moves and redraws done by code; the change handlers check it and
        /// return early, so refilling a combo box does not rerun tax and total calculation.
        /// </summary>
        public int flg_hyous = 0;                                      // 画面表示フラグ
        /// <summary>
        /// Passed to the slip-total calculation, and when it is 1 a posting change may fill an
        /// empty quantity from the remaining quantity.
        /// </summary>
        public int flg_uri_jyu = 0;                                    // 売上・受領フラグ
        /// <summary>
        /// Element 0 is the rounding setting handed to every row and total calculation in this
        /// form.
        /// </summary>
        public int[] c_tax_hasu = new int[2];                          // 消費税端数処理
        public int[] c_tax_keisan = new int[2];                        // 消費税計算方式
        public int[] c_hanbaihou = new int[2];                         // 端数処理方法
        /// <summary>
        /// Element 0 is used for row amounts and element 1 for slip totals.
        /// </summary>
        public int[] c_syousu = new int[3];                            // 商品単価少数
        public int[] ent_focus = new int[15];                          // 明細入力フォーカスリスト
        public int[] ent_focus_top = new int[26];                      // トップ入力フォーカスリスト

        private System.ComponentModel.IContainer components;

        public SlipEntryForm()
        {
            InitializeComponent();
        }
        //==================================
        // フォーム表示時
        //==================================
        private void ent_com_Load(object sender, EventArgs e)
        {
            // 画面下地の初期化
            pl_st_gamen.Location = new Point(0, 0);
            // The cover panel is sized larger than the form so it still hides the controls after
            // the form is maximized.
            pl_st_gamen.Size = new Size(this.Width +100, this.Height + 100);
            pl_st_gamen.Visible = true;

            // フォームを画面最大の大きさで表示する
            this.WindowState = FormWindowState.Maximized;

            // 画面別の初期化処理
            flg_hyous = 1;
            // flg_hyous stays 1 through initialization so combo boxes filled here do not trigger
            // calculation handlers.
            画面別初期化();

            // 共通値取得
            初期共通値取得();

            // トップ画面フォーカス移動設定
            トップフォーカス移動設定();

            // エンターキーフォーカス設定、移動時色設定
            エンターフォーカス設定色処理();

            // 伝票トップ行変数クリア処理
            ReceiveFileHelper.伝票トップ行変数クリア処理();

            // 伝票明細行変数クリア処理
            ReceiveFileHelper.伝票明細行変数クリア処理();

            //明細行使用表示セット
            表書式設定_商品使用リスト();

            // A Y of -100 keeps the entry panel out of view until it is placed over a row.
            EntryPanel.Location = new Point(0, -100);
            EntryPanel.Visible = true;
            pl_st_gamen.Visible = false;

            //商品一覧警告表示
            lab_use_warm_zen.Visible = true;
            // DoEvents lets the warning label paint before the background worker starts.
            Application.DoEvents();

            // RunWorkerAsync throws on a busy BackgroundWorker, so it is started only when idle.
            if (bgw_use_list.IsBusy != true)
            {
                bgw_use_list.RunWorkerAsync();
            }
            lab_use_warm_zen.Visible = false;
            Application.DoEvents();
            // Clearing the flag after loading lets later user changes be processed.
            flg_hyous = 0;

        }
        //==================================
        // 呼び出された時
        //==================================
        private void ent_com_Activated(object sender, EventArgs e)
        {
            // The guard keeps focus-driven handlers quiet while the date box is focused on each
            // activation.
            flg_hyous = 1;
            TransactionDateBox.Focus();
            flg_hyous = 0;
        }

        //==================================
        // 表セルクリックイベント
        //==================================
        private void hyou_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            入力フォーム位置表示();
        }

        //==================================
        // 表スクロールイベント
        //==================================
        private void hyou_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves rows away from the panel, so the panel is parked off-screen at -100
            // again instead of staying over the wrong row.
            Application.DoEvents();
            // 入力フォームの位置を初期化する
            EntryPanel.Top = -100;
        }

        //==================================
        // 表セル表示イベント
        //==================================
        private void 表のフォーカス消す_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //フォーカスを表示しない
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }


        //==================================
        // 消費税フォーム_Leave(LostFocus)イベント
        //==================================
        private void cb_tax_Leave(object sender, EventArgs e)
        {
            // The tax combo box appears only after its label is clicked and hides again once focus
            // leaves it.
            TaxComboBox.Visible = false;
        }

        //==================================
        // 消費税区分フォーム_SelectedIndexChangedイベント
        //==================================
        private void cb_tax_SelectedIndexChanged(object sender, EventArgs e)
        {
            string wk_tax;
            int ko;

            // Selection changes made by code while the screen is being filled are ignored.
            if (flg_hyous == 1)
            {
                return;
            }

            // Each item string holds a 20-character label followed by a two-digit code; an item
            // whose characters 20 and 21 are "02" gives ko = 2, and the trimmed label goes to the
            // text box.
            ko = Convert.ToInt16(Convert.ToString(TaxComboBox.SelectedItem).Substring(20, 2));
            wk_tax = Convert.ToString(TaxComboBox.SelectedItem).Substring(0, 20).Trim();

            TaxTextBox.Text = wk_tax;

            // 消費税区分内税ならば金額を戻す
            if (clfun.VoucherDetails.税区分[hyouy] == 2)
            {
                // Under the previous class 2 the stored tax is added back before the new class is
                // applied, e.g. 単価 1000 with 単価消費税 100 becomes 1100; the purchase price is handled
                // the same way.
                clfun.VoucherDetails.単価[hyouy] = clfun.VoucherDetails.単価[hyouy] + clfun.VoucherDetails.単価消費税[hyouy];
                clfun.VoucherDetails.仕入単価[hyouy] = clfun.VoucherDetails.仕入単価[hyouy] + clfun.VoucherDetails.仕入単価消費税[hyouy];
            }

            // 消費税区分を画面から取得する
            clfun.VoucherDetails.税区分[hyouy] = Convert.ToInt16(ko);

            // 選択された消費税区分で処理
            if (clfun.VoucherDetails.税区分[hyouy] == 1)                              //非課税
            {
                // Class 1 clears the per-unit and fixed tax but leaves 単価 at its current value.
                clfun.VoucherDetails.税区分[hyouy] = 1;                               //非課税
                clfun.VoucherDetails.単価消費税[hyouy] = 0;                           //単価消費税
                clfun.VoucherDetails.消費税固定税額[hyouy] = 0;                          //消費税固定税額
            }
            else
            {
                // 　消費税計算(税率, 税抜金額, 税込金額, 固定金額, 区分, 消費税端数処理, 金額少数, 計算方式)
                clfun.消費税計算(clfun.VoucherDetails.消費税率[hyouy], clfun.VoucherDetails.単価[hyouy], 0, 0, 0, c_tax_hasu[0], c_syousu[0], 0);

                // Any class other than 1, 2 or 3 is stored as 0, so after a change 税区分 holds only
                // 0 to 3.
                if (clfun.VoucherDetails.税区分[hyouy] != 3 && clfun.VoucherDetails.税区分[hyouy] != 2)       //税区分が内税・外税以外なら課税にする
                {
                    clfun.VoucherDetails.税区分[hyouy] = 0;                               //課税
                }
                // 単価 takes the b税抜 result of the call above, which received the current 単価 as its
                // tax-excluded amount.
                clfun.VoucherDetails.単価[hyouy] = clfun.g_taxatai.b税抜;                 //単価
                // For class 3 the existing 単価消費税 is kept and only 単価 changes.
                if (clfun.VoucherDetails.税区分[hyouy] != 3)                          //内税じゃない
                {
                    clfun.VoucherDetails.単価消費税[hyouy] = clfun.g_taxatai.c消費税額;      //単価消費税
                }
                clfun.VoucherDetails.消費税固定売上[hyouy] = 0;                          //消費税固定売上
                clfun.VoucherDetails.消費税固定税額[hyouy] = 0;                          //消費税固定税額
            }

            // 明細行表示処理
            ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
            // The row is computed before the slip totals because the totals are built from row
            // values; the three redraws then show the new row and totals.
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
            明細行入力表示処理();
            明細行リスト表示処理();
            合計表表示処理();
        }
        //==================================
        // 計上フォーム_SelectedIndexChangedイベント
        //==================================
        private void cb_keijyou_SelectedIndexChanged(object sender, EventArgs e)
        {
            string wk_keijyou;
            int ko;

            if (flg_hyous == 1)
            {
                return;
            }

            // Same layout as the tax combo box: a 20-character label, then a two-digit code.
            ko = Convert.ToInt16(Convert.ToString(PostingComboBox.SelectedItem).Substring(20, 2));
            wk_keijyou = Convert.ToString(PostingComboBox.SelectedItem).Substring(0, 20).Trim();

            PostingTextBox.Text = wk_keijyou;

            // 計上フラグを画面から取得する
            clfun.VoucherDetails.計上フラグ[hyouy] = Convert.ToInt16(ko);

            // 残有で計上フラグを完了に自動変換する。
            if (clfun.VoucherDetails.計上フラグ[hyouy] == 1)
            {
                // Flag 1 is never stored from this combo box; choosing it stores 2.
                clfun.VoucherDetails.計上フラグ[hyouy] = 2;
            }
            // 売上受領伝票で未出荷有りで計上ありの場合数量に残数量を入力する
            if (flg_uri_jyu == 1 && clfun.VoucherDetails.計上フラグ[hyouy] == 2)
            {
                // Only a blank or zero quantity is replaced, so a typed quantity is kept; with 残数
                // 5 and a blank quantity, 数量 becomes 5 and the row is recomputed.
                if (Convert.ToString(suryou.Text) == "" || Convert.ToString(suryou.Text) == null || Convert.ToString(suryou.Text) == "0")
                {
                    suryou.Text = clfun.数字表示(clfun.VoucherDetails.残数[hyouy]);
                    clfun.VoucherDetails.数量[hyouy] = clfun.VoucherDetails.残数[hyouy];

                    // 明細行表示処理
                    ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                    ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
                    明細行入力表示処理();
                    明細行リスト表示処理();
                    合計表表示処理();
                    // Gross profit is recomputed last, after the row and slip totals it depends on
                    // in the other handlers too.
                    行粗利計算処理();
                }
            }

            // The row list is redrawn even when the quantity is left alone so the new posting flag
            // shows.
            明細行リスト表示処理();
        }
        //==================================
        // 計上フォーム_Leave(LostFocus)イベント
        //==================================
        private void cb_keijyou_Leave(object sender, EventArgs e)
        {
            PostingComboBox.Visible = false;
        }

        //==================================
        // * 所属コードフォーム(掛け)_KeyDownイベント
        //==================================
        private void cb_kake_KeyDown(object sender, KeyEventArgs e)
        {
            int Index = 0;

            // KeyCode.ToString() yields enum names, so "Return" is the Enter key.
            if (Convert.ToString(e.KeyCode) == "Right" || Convert.ToString(e.KeyCode) == "Left" || Convert.ToString(e.KeyCode) == "Return")
            {
                // Index is handed to トップ画面カーソル移動処理 with the key name; a combo box with any other
                // name sends 0.
                switch (((ComboBox)sender).Name.ToString())
                {
                    // 掛sCombo
                    case "cb_kake":
                        Index = 9;
                        break;

                    // 売ｓCombo
                    case "cb_uri":
                        Index = 10;
                        break;
                }

                // トップ画面フォーカス移動(カーソル移動方向)
                トップ画面カーソル移動処理(Index, Convert.ToString(e.KeyCode));
            }
        }
        //==================================
        // 単位フォーム_SelectedIndexChangedイベント
        //==================================
        private void cb_tani_SelectedIndexChanged(object sender, EventArgs e)
        {
            string wk_tani;

            if (flg_hyous == 1)
            {
                return;
            }

            // The trimmed text is written to the label, VoucherDetails and grid column 7 so all
            // three agree.
            wk_tani = Convert.ToString(cb_tani.SelectedItem).Trim();

            cbt_tani.Text = wk_tani;
            clfun.VoucherDetails.単位[hyouy] = wk_tani;
            DetailGrid[7, hyouy].Value = wk_tani;

            // Selecting from the list also redraws the row list, which typing does not.
            明細行リスト表示処理();
        }
        //==================================
        // 単位フォーム_Textupdateイベント
        //==================================
        private void cb_tani_TextUpdate(object sender, EventArgs e)
        {
            string wk_tani;

            if (flg_hyous == 1)
            {
                return;
            }

            // Typing updates the same three places as a selection, but the row list is left as it
            // is.
            wk_tani = Convert.ToString(cb_tani.Text).Trim();

            cbt_tani.Text = wk_tani;
            clfun.VoucherDetails.単位[hyouy] = wk_tani;
            DetailGrid[7, hyouy].Value = wk_tani;
        }
        //==================================
        // 単位フォーム_KeyDownイベント
        //==================================
        private void cb_tani_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the horizontal arrows and Enter move focus here; Up and Down keep their normal
            // item selection in the combo box.
            if (Convert.ToString(e.KeyCode) == "Right" || Convert.ToString(e.KeyCode) == "Left" || Convert.ToString(e.KeyCode) == "Return")
            {
                // 処理フォーカス移動
                キーダウンフォーカス移動(((ComboBox)sender).Name.ToString(), Convert.ToString(e.KeyCode));
            }
        }

        //==================================
        // 単位フォーム_Leave(LostFocus)イベント
        //==================================
        private void cb_tani_Leave(object sender, EventArgs e)
        {
            cb_tani.Visible = false;
        }

        //==================================
        // 消費税ラベル_Clickイベント
        //==================================
        private void cbt_tax_Click(object sender, EventArgs e)
        {
            // Showing and focusing the combo box here lets its Leave handler hide it again.
            TaxComboBox.Visible = true;
            TaxComboBox.Focus();
        }

        //==================================
        // 単位ラベル_Clickイベント
        //==================================
        private void cbt_tani_Click(object sender, EventArgs e)
        {
            // A unit cannot be chosen for a row with no product code, so focus goes back to the
            // product code.
            if (ProductCode.Text == "")
            {
                ProductCode.Focus();
                return;
            }

            cb_tani.Visible = true;
            cb_tani.Focus();
        }

        //==================================
        // 計上ラベル_Clickイベント
        //==================================
        private void  cbt_keijyou_Click(object sender, EventArgs e)
        {
        
            // On screen 103 the posting combo box opens only for rows with a system estimate or
            // reservation number whose flag is not 1; otherwise focus goes to the product code.
            // Other screens always open it.
            int gamen = clfun.g_kihon.gamenno;
            
            if (gamen == 103)
            {
                if ((clfun.VoucherDetails.システム見積番号[hyouy] == 0 && clfun.VoucherDetails.システム予約番号[hyouy] == 0) || clfun.VoucherDetails.計上フラグ[hyouy] == 1)
                {
                    ProductCode.Focus();
                }
                else
                {
                    PostingComboBox.Visible = true;
                    PostingComboBox.Focus();
                }
            }
            else
            {
                PostingComboBox.Visible = true;
                PostingComboBox.Focus();
            }
        }

        //==================================
        // 商品コードフォーム_KeyDownイベント
        //==================================
        private void scd_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down also move focus from these text boxes, unlike the combo box handlers.
            if (Convert.ToString(e.KeyCode) == "Right" || Convert.ToString(e.KeyCode) == "Left" || Convert.ToString(e.KeyCode) == "Up" || Convert.ToString(e.KeyCode) == "Down" || Convert.ToString(e.KeyCode) == "Return")
            {

                // 処理フォーカス移動
                キーダウンフォーカス移動(((TextBox)sender).Name.ToString(), Convert.ToString(e.KeyCode));
            }

            // F1 starts a lookup chosen by which text box received the key: product code, product
            // name or line remarks.
            if (Convert.ToString(e.KeyCode) == "F1")
            {
                // 商品クイックマスターを呼び出す
                if (((TextBox)sender).Name.ToString() == "scd")
                {
                    // 呼ぶフォーム
                    kenmst xxx = new kenmst();

                    // ヘッダー判断
                    if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202)
                    {
                        // Screens 201 and 202 set the purchase product search and all others the
                        // sales product search, before the dialog is shown.
                        clfun.KenMasterFlag = "siiresyouhin";
                    }
                    else
                    {
                        clfun.KenMasterFlag = "urisyouhin";
                    }
                    // ShowDialog blocks, so MasterTable is read only after the dialog closes.
                    xxx.ShowDialog();

                    // An empty or null MasterTable[1] means nothing was chosen and the row is left
                    // unchanged.
                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        ProductCode.Text = clfun.MasterTable[1];
                        // Calling the leave handler directly loads the chosen product the same way
                        // as typing the code and leaving the box.
                        scd_Leave(ProductCode, e);
                    }
                }

                // 商品名検索を呼び出す
                if (((TextBox)sender).Name.ToString() == "sname")
                {
                    // 呼ぶフォーム
                    kenmst xxx = new kenmst();

                    //ヘッダー判断
                    if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202)
                    {
                        clfun.KenMasterFlag = "siiresyouhin";
                    }
                    else
                    {
                        clfun.KenMasterFlag = "urisyouhin";
                    }

                    // The search type and current name are put in MasterTable before the dialog
                    // opens, and the same slot 1 is read afterwards as the chosen code.
                    clfun.MasterTable[0] = "文字検索";                // 検索タイプ指定
                    clfun.MasterTable[1] = Convert.ToString(sname.Text).Trim();  // 起動時検索文字指定
                    xxx.ShowDialog();

                    if (clfun.MasterTable[1] != "" && clfun.MasterTable[1] != null)
                    {
                        ProductCode.Text = clfun.MasterTable[1];
                        scd_Leave(ProductCode, e);
                    }
                }

                // 行備考リストを呼び出す
                if (((TextBox)sender).Name.ToString() == "bikou")
                {
                    // 商品コードが空なら商品コードへ
                    if (ProductCode.Text == "")
                    {
                        ProductCode.Focus();
                        return;
                    }

                    // リストフォーム表示
                    if (!(cb_bi_list1.Visible) && !(cb_bi_list2.Visible))
                    {
                        // Lists are built from the row's two remarks only when neither list is
                        // showing.
                        商品備考リスト作成(clfun.VoucherDetails.備考１[hyouy], clfun.VoucherDetails.備考２[hyouy]);
                    }

                    // リストフォームの切り替え
                    if (cb_bi_list1.Visible == true)
                    {
                        // F1 switches to the other list only when that list's Tag is "1";
                        // otherwise the current state stays.
                        if (Convert.ToString(cb_bi_list2.Tag) == "1")
                        {
                            cb_bi_list1.Visible = false;
                            cb_bi_list2.Visible = true;
                            cb_bi_list2.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(cb_bi_list1.Tag) == "1")
                        {
                            cb_bi_list1.Visible = true;
                            cb_bi_list2.Visible = false;
                            cb_bi_list1.Focus();
                            return;
                        }
                    }
                    // Remarks handling ends here, before the master search variables are cleared.
                    return;
                }

                // 商品マスター検索用変数をクリアする
                clfun.マスター変数クリア処理();
            }

            // 商品使用リストを呼出
            if (Convert.ToString(e.KeyCode) == "F2")
            {
                // The use list is placed just under the entry panel but pulled up so its bottom
                // stays inside the grid: panel Y 300 and height 60 give 360; grid bottom 500 with
                // list height 200 caps it at 300.
                System.Drawing.Point p = EntryPanel.Location;
                int py = p.Y + EntryPanel.Height;
                int hyousita = DetailGrid.Height + DetailGrid.Location.Y;
                int p_ue = pl_use_syou_list.Height;
                int py_se = py;
                if (py_se > hyousita - p_ue)
                {
                    py_se = hyousita - p_ue;
                }
                pl_use_syou_list.Location = new Point(71, py_se);
                pl_use_syou_list.Visible = true;
                use_syou_list_zentai.Visible = true;
                // Tag is set to "0" before the button handler is called directly.
                bt_use_list.Tag = "0";
                bt_use_list_Click(sender, e);
            }

            // F3で商品マスタ登録を開く
            if (Convert.ToString(e.KeyCode) == "F3")
            {
                if (((TextBox)sender).Name.ToString() == "sname" && Convert.ToString(sname.Text.Trim()) != "")
                {
                    // 呼ぶフォーム
                    mst_syouhin xxx = new mst_syouhin();

                    // The 9-character prefix "%msteasy:" plus the product name is passed to the
                    // registration dialog through KenMasterFlag.
                    clfun.KenMasterFlag = "%msteasy:" + Convert.ToString(sname.Text.Trim());

                    xxx.ShowDialog();
                    
                    // A flag longer than the prefix that still starts with it carries the new code
                    // after character 9, e.g. "%msteasy:A100" gives A100; a flag of 9 characters
                    // or fewer returns focus to the name box.
                    if (clfun.KenMasterFlag.Length > 9)
                    {
                        if (clfun.KenMasterFlag.Substring(0, 9) == "%msteasy:")
                        {
                            ProductCode.Text = clfun.KenMasterFlag.Substring(9);
                            scd_Leave(ProductCode, e);
                        }
                    }
                    else
                    {
                        sname.Focus();
                    }
                }
            }
        }

        //==================================
        // 商品コードフォーム_Leaveイベント
        //==================================
        private void scd_Leave(object sender, EventArgs e)
        {
            // hatyuu is 1 on screens 201 and 202 and is handed to the product lookup.
            int hatyuu = 0;
            string syu = "";

            if (clfun.g_kihon.gamenno == 201 || clfun.g_kihon.gamenno == 202)
            {
                hatyuu = 1;
            }
            // While flg_hyous is 1 nothing is looked up, so leaving the box during a code-driven
            // redraw does not reload the product.
            if (flg_hyous == 0)
            {
                // 一度と違うものを入力した場合に商品情報を取得する
                if (Convert.ToString(ProductCode.Text) != clfun.VoucherDetails.商品番号[hyouy] || Convert.ToString(clfun.VoucherDetails.商品番号[hyouy]) == "")
                {

                    // 商品取得処理
                    syu = ReceiveFileHelper.商品呼出(hyouy, ProductCode.Text, c_tax_hasu[0], c_syousu[0], hatyuu);
                    // After the lookup the box is rewritten from MasterTable[1].
                    ProductCode.Text = clfun.MasterTable[1];

                    //単価マスター取得処理
                    単価マスター取得処理();

                    // 明細計算処理
                    ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
                    ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);
                    // A lookup result of "1" expands the product into set rows, after the row and
                    // totals have been computed.
                    if (syu == "1")
                    {
                        // セット商品処理
                        セット商品処理();
                    }
                    // The guard stays on while the panel, list and totals are redrawn so change
                    // handlers on refilled combo boxes return early.
                    flg_hyous = 1;
                    明細行入力表示処理();
                    明細行リスト表示処理();
                    合計表表示処理();
                    行粗利計算処理();
                    flg_hyous = 0;
                }
            }
        }

        //==================================
        // セット商品処理(商品コードによるセット商品表示の為のエラーイベント)
        //==================================
        private void セット商品処理()
        {
            // セット商品展開
            ReceiveFileHelper.商品セット処理(hyouy, ProductCode.Text);

            // 明細行全体表処理
            セット商品表表示処理();

        }

        //==================================
        // セット商品表表示処理
        //==================================
        private void セット商品表表示処理()
        {
            // 明細行全体表示処理
            明細行全体表示処理(hyouy, DetailGrid.FirstDisplayedScrollingRowIndex);
            // 行選択
            DetailGrid.CurrentCell = DetailGrid[1, hyouy];
            // フォーカス移動先取得
            int hen = エンターフォーカス移動(-1);
            // 入力フォームの表示位置設定
            入力フォーム位置表示();
            //クリックフォーカス移動処理
            クリックフォーカス移動(hen);

            // 明細行入力表示処理
            明細行入力表示処理();
        }

        //==================================
        // 単価マスター取得処理
        //==================================
        private void 単価マスター取得処理()
        {
            // Without a customer number no price master is read, and the row keeps the prices from
            // the product lookup.
            if (clfun.g_den_top.取引先番号 == "" || clfun.g_den_top.取引先番号 == null)
            {
                return;
            }

            // juri is 1 for screen numbers 200 through 299, which includes screens 201 and 202.
            int juri = 0;
            if (clfun.g_kihon.gamenno >= 200 && clfun.g_kihon.gamenno <= 299)
            {
                juri = 1;
            }

            // 単価マスター呼出
            ReceiveFileHelper.単価マスター呼出(juri, clfun.g_den_top.取引先番号, ProductCode.Text, c_syousu[0]);

            // Price, per-unit tax and tax class of the current row are all replaced with the
            // master values.
            clfun.VoucherDetails.単価[hyouy] = ReceiveFileHelper.cl2_tanka.a税抜;                          // 単価
            clfun.VoucherDetails.単価消費税[hyouy] = ReceiveFileHelper.cl2_tanka.c消費税額;                     // 単価消費税
            clfun.VoucherDetails.税区分[hyouy] = ReceiveFileHelper.cl2_tanka.税区分;                            // 税区分
        }

        //===========================================
        // 単価フォーム_Leave(LostFocus)イベント
        //===========================================
        private void 単価フォーム_Leave(object sender, EventArgs e)
        {
            decimal ko, wkko;
            string zeiwk;

            // 数値変換
            wkko = Convert.ToDecimal(clfun.Val(((TextBox)sender).Tag));
            ko = Convert.ToDecimal(clfun.Val(((TextBox)sender).Text));

            if (ko == wkko)
            {
                return;
            }

            // tanka_ut and tanka_st pass "kn" to the conversion; any other box passes "nk".
            zeiwk = "nk";
            if (((TextBox)sender).Name.ToString() == "tanka_ut" || ((TextBox)sender).Name.ToString() == "tanka_st")
            {
                zeiwk = "kn";
            }
            // 消費税変換処理
            clfun.消費税計算_抜込変換(
                        clfun.VoucherDetails.消費税率[hyouy],          //消費税率
                        ko,                       // 税込金額
                        c_tax_hasu[0],            // 消費税端数処理
                        c_syousu[0],              // 金額少数
                        clfun.VoucherDetails.税区分[hyouy],            // 課税フラグ／外税・内税
                        zeiwk);                   // 選択させる項目

            // The result in g_taxatai is copied to the sale or purchase fields by box name; any
            // other name copies nothing but still recalculates.
            switch (((TextBox)sender).Name.ToString())
            {
                // 単価関係
                case "tanka_un":
                case "tanka_ut":
                    // タックス
                    clfun.VoucherDetails.税区分[hyouy] = clfun.g_taxatai.a区分;        // 区分
                    clfun.VoucherDetails.単価[hyouy] = clfun.g_taxatai.b税抜;          // 金額
                    clfun.VoucherDetails.単価消費税[hyouy] = clfun.g_taxatai.c消費税額;     // 消費税
                    // Fixed amounts in the result are per unit and are scaled by quantity, e.g.
                    // e固定売上 10 with 数量 3 stores 30.
                    clfun.VoucherDetails.消費税固定売上[hyouy] = clfun.g_taxatai.e固定売上 * clfun.VoucherDetails.数量[hyouy];   // 固定金額
                    clfun.VoucherDetails.消費税固定税額[hyouy] = clfun.g_taxatai.f固定消費税 * clfun.VoucherDetails.数量[hyouy];     // 固定税額
                    break;

                // 仕入単価関係
                case "tanka_sn":
                case "tanka_st":
                    // タックス
                    clfun.VoucherDetails.仕入単価[hyouy] = clfun.g_taxatai.b税抜;          // 金額
                    clfun.VoucherDetails.仕入単価消費税[hyouy] = clfun.g_taxatai.c消費税額;     // 消費税
                    clfun.VoucherDetails.消費税固定売上仕[hyouy] = clfun.g_taxatai.e固定売上 * clfun.VoucherDetails.数量[hyouy];   // 固定金額
                    clfun.VoucherDetails.消費税固定税額仕[hyouy] = clfun.g_taxatai.f固定消費税 * clfun.VoucherDetails.数量[hyouy];     // 固定税額
                    break;
            }

            // 明細行表示処理
            ReceiveFileHelper.明細計算処理商品行(hyouy, c_tax_keisan[0], c_tax_hasu[0], c_syousu[0]);
            ReceiveFileHelper.明細計算処理伝票合計(c_tax_keisan[0], c_tax_hasu[0], c_syousu[1], flg_uri_jyu);

            // The guard stays on through the redraws so they do not start another calculation.
            flg_hyous = 1;
            // 明細行表示処理
            明細行入力表示処理();
            明細行リスト表示処理();
            合計表表示処理();
            行粗利計算処理();
            flg_hyous = 0;
        }

        //==================================
        // 単価フォーム_Enterイベント
        //==================================
        private void tanka_un_Enter(object sender, EventArgs e)
        {
            // 商品コードフォームにカーソルを移動する
            if (ProductCode.Text == "")
            {
                // Prices cannot be entered for a row without a product code.
                ProductCode.Focus();
                return;
            }

            // 符号を採るため数値変換を行う
            ((TextBox)sender).Text = clfun.Val(((TextBox)sender).Text);

            ((TextBox)sender).SelectionStart = 0;
            ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
        }
    }
}
