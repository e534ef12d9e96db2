/*
 * Lets the user edit sub-detail settings for either sales or purchases. Each setting is ten rows
 * of item name, display type and trailing text. Choosing a set with one of the two buttons reads
 * thirty values through clfun.f_dread and fills the controls. It also stores the set name in
 * lab_taisyou.Tag, which the register step later needs. Registering, by label click or F12, reads
 * the controls back, writes the same thirty keys through clfun.f_dwrite, and then calls
 * clfun.サブ明細設定処理. Esc closes the form, and Enter moves focus through the text boxes row by row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using System.Data.OleDb;

namespace hanbai200
{
    public partial class mst_submei : Form
    {
        public mst_submei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo lists are filled first, so each one has a valid selection before a set is
        /// loaded. The form is then placed 50 pixels right of and below the currently active form.
        /// </summary>
        private void submei_Load(object sender, EventArgs e)
        {
            初期設定();
            
            //フォーム位置　親の内側
            try
            {
                // Form.ActiveForm is null when no form of the application is active. The empty
                // catch swallows the resulting exception and leaves the default position.
                Location = new Point(Form.ActiveForm.Location.X + 50, Form.ActiveForm.Location.Y + 50);
            }
            catch
            { }
        }

        public void 初期設定()
        {
            lab_msg_all.Text = "・下記の「売上」か「仕入」ボタンを押してください。" + "\r\n" +
                                "・項目名を全て空白にするとサブ明細機能は非使用になります。" + "\r\n" +
                                "・変更後は「登録」ボタンを押してください。";

            // Rows 9 and 10 are hidden in the designer, but their combos are still filled here.
            // They are also saved in the same way as the visible rows.
            cb_datatype01.Items.Clear();//項目名１
            cb_datatype01.Items.Add("文字");
            cb_datatype01.Items.Add("日付　年月日");
            cb_datatype01.Items.Add("日付　月日");
            cb_datatype01.Items.Add("日付　月日(曜日)");
            cb_datatype01.SelectedIndex = 0;
            cb_datatype02.Items.Clear();//項目名２
            cb_datatype02.Items.Add("文字");
            cb_datatype02.Items.Add("日付　年月日");
            cb_datatype02.Items.Add("日付　月日");
            cb_datatype02.Items.Add("日付　月日(曜日)");
            cb_datatype02.SelectedIndex = 0;
            cb_datatype03.Items.Clear();//項目名３
            cb_datatype03.Items.Add("文字");
            cb_datatype03.Items.Add("日付　年月日");
            cb_datatype03.Items.Add("日付　月日");
            cb_datatype03.Items.Add("日付　月日(曜日)");
            cb_datatype03.SelectedIndex = 0;
            cb_datatype04.Items.Clear();//項目名４
            cb_datatype04.Items.Add("文字");
            cb_datatype04.Items.Add("日付　年月日");
            cb_datatype04.Items.Add("日付　月日");
            cb_datatype04.Items.Add("日付　月日(曜日)");
            cb_datatype04.SelectedIndex = 0;
            cb_datatype05.Items.Clear();//項目名５
            cb_datatype05.Items.Add("文字");
            cb_datatype05.Items.Add("日付　年月日");
            cb_datatype05.Items.Add("日付　月日");
            cb_datatype05.Items.Add("日付　月日(曜日)");
            cb_datatype05.SelectedIndex = 0;
            cb_datatype06.Items.Clear();//項目名６
            cb_datatype06.Items.Add("文字");
            cb_datatype06.Items.Add("日付　年月日");
            cb_datatype06.Items.Add("日付　月日");
            cb_datatype06.Items.Add("日付　月日(曜日)");
            cb_datatype06.SelectedIndex = 0;
            cb_datatype07.Items.Clear();//項目名７
            cb_datatype07.Items.Add("文字");
            cb_datatype07.Items.Add("日付　年月日");
            cb_datatype07.Items.Add("日付　月日");
            cb_datatype07.Items.Add("日付　月日(曜日)");
            cb_datatype07.SelectedIndex = 0;
            cb_datatype08.Items.Clear();//項目名８
            cb_datatype08.Items.Add("文字");
            cb_datatype08.Items.Add("日付　年月日");
            cb_datatype08.Items.Add("日付　月日");
            cb_datatype08.Items.Add("日付　月日(曜日)");
            cb_datatype08.SelectedIndex = 0;
            cb_datatype09.Items.Clear();//項目名９
            cb_datatype09.Items.Add("文字");
            cb_datatype09.Items.Add("日付　年月日");
            cb_datatype09.Items.Add("日付　月日");
            cb_datatype09.Items.Add("日付　月日(曜日)");
            cb_datatype09.SelectedIndex = 0;
            cb_datatype10.Items.Clear();//項目名１０
            cb_datatype10.Items.Add("文字");
            cb_datatype10.Items.Add("日付　年月日");
            cb_datatype10.Items.Add("日付　月日");
            cb_datatype10.Items.Add("日付　月日(曜日)");
            cb_datatype10.SelectedIndex = 0;

        }

        /// <summary>
        /// Shared by both set buttons. It decides the set from the sender's Name, loads that set's
        /// values into every row, and then reveals the editing panel and the register label.
        /// </summary>
        private void ボタン切替_Click(object sender, EventArgs e)
        {
            lab_msg.Text = "";
            lab_msg.Text = "読込み中";
            // Lets "読込み中" paint before the reads run on the UI thread.
            Application.DoEvents();

            string btname = Convert.ToString(((Button)sender).Name);
            string taisyouhin = "";
            // Any sender other than bt_koumoku_uri is treated as the purchase set.
            if (btname == "bt_koumoku_uri")
            {
                taisyouhin = "サブ明細売上";
                lab_taisyou.Text = taisyouhin;
                // The Tag is what 登録保存_Click later checks. Until one of these buttons is pressed
                // it stays null, so registering does nothing.
                lab_taisyou.Tag = taisyouhin;
            }
            else
            {
                taisyouhin = "サブ明細仕入";
                lab_taisyou.Text = taisyouhin;
                lab_taisyou.Tag = taisyouhin;
            }

            //ファイルから読む
            String[] k = new String[11];    //項目名
            Int32[] d = new Int32[11];    //データタイプ
            String[] u = new String[11];    //後表示

            // The last argument to f_dread follows a fixed pattern across the thirty calls. The
            // very first read passes 1, and the final read (row 10 trailing text) passes 3. Every
            // read in between passes 2, so the order of the reads must be kept.
            Int16 moji = 1;

            ///出力1文字 2日付年月日 3日付月日 4日付月日曜日
            for (Int32 i = 1; i <= 10; i++)
            {
                
                // Keys are set name + field name + a two-digit row number. For example, row 1 of
                // the sales set reads "サブ明細売上項目名01". PadLeft turns 1 into "01" and leaves 10 as
                // "10".
                k[i] = clfun.f_dread("han_kihon", taisyouhin + "項目名" + Convert.ToString(i).PadLeft(2, '0'), "", moji);
                 
                moji = 2;
                d[i] = Convert.ToInt16(clfun.Val(clfun.f_dread("han_kihon", taisyouhin + "データ" + Convert.ToString(i).PadLeft(2, '0'), "", moji)));
                if(i==10)
                {
                    moji = 3;
                }
                u[i] = clfun.f_dread("han_kihon", taisyouhin + "後表示" + Convert.ToString(i).PadLeft(2, '0') , "" ,moji);

            }

            txt_koumoku01.Text = k[1];
            txt_koumoku02.Text = k[2];
            txt_koumoku03.Text = k[3];
            txt_koumoku04.Text = k[4];
            txt_koumoku05.Text = k[5];
            txt_koumoku06.Text = k[6];
            txt_koumoku07.Text = k[7];
            txt_koumoku08.Text = k[8];
            txt_koumoku09.Text = k[9];
            txt_koumoku10.Text = k[10];

            cb_datatype01.SelectedIndex = 0;
            if (d[1] >= 1 && d[1] <= 4)
            {
                cb_datatype01.SelectedIndex = d[1] - 1;
            }

            cb_datatype02.SelectedIndex = 0;
            if (d[2] >= 1 && d[2] <= 4)
            {
                cb_datatype02.SelectedIndex = d[2] - 1;
            }

            cb_datatype03.SelectedIndex = 0;
            if (d[3] >= 1 && d[3] <= 4)
            {
                cb_datatype03.SelectedIndex = d[3] - 1;
            }

            cb_datatype04.SelectedIndex = 0;
            if (d[4] >= 1 && d[4] <= 4)
            {
                cb_datatype04.SelectedIndex = d[4] - 1;
            }

            cb_datatype05.SelectedIndex = 0;
            if (d[5] >= 1 && d[5] <= 4)
            {
                cb_datatype05.SelectedIndex = d[5] - 1;
            }

            cb_datatype06.SelectedIndex = 0;
            if (d[6] >= 1 && d[6] <= 4)
            {
                cb_datatype06.SelectedIndex = d[6] - 1;
            }

            cb_datatype07.SelectedIndex = 0;
            if (d[7] >= 1 && d[7] <= 4)
            {
                cb_datatype07.SelectedIndex = d[7] - 1;
            }

            cb_datatype08.SelectedIndex = 0;
            if (d[8] >= 1 && d[8] <= 4)
            {
                cb_datatype08.SelectedIndex = d[8] - 1;
            }

            cb_datatype09.SelectedIndex = 0;
            if (d[9] >= 1 && d[9] <= 4)
            {
                cb_datatype09.SelectedIndex = d[9] - 1;
            }

            cb_datatype10.SelectedIndex = 0;
            if (d[10] >= 1 && d[10] <= 4)
            {
                cb_datatype10.SelectedIndex = d[10] - 1;
            }

            txt_usiro01.Text = u[1];
            txt_usiro02.Text = u[2];
            txt_usiro03.Text = u[3];
            txt_usiro04.Text = u[4];
            txt_usiro05.Text = u[5];
            txt_usiro06.Text = u[6];
            txt_usiro07.Text = u[7];
            txt_usiro08.Text = u[8];
            txt_usiro09.Text = u[9];
            txt_usiro10.Text = u[10];

            // The panel and the register label start hidden and are shown only after a set has
            // been loaded.
            pl_koumoku.Visible = true;
            lab_bt_tou.Visible = true;
            lab_msg.Text = "";
            Application.DoEvents();
        }

        /// <summary>
        /// Collects the ten rows from the controls, normalises them, and writes them under the set
        /// named in lab_taisyou.Tag. It is reached through the register label or F12.
        /// </summary>
        private void 登録保存_Click(object sender, EventArgs e)
        {
            object taisyo;
            taisyo = lab_taisyou.Tag;

            // F12 reaches this method even while the register label is hidden. This guard stops
            // any write until a set button has stored a set name in the Tag.
            if (taisyo == null || Convert.ToString(taisyo) == "")
            {
                return;
            }
            lab_msg.Text = "保存中";
            Application.DoEvents();

            //保存処理
            pl_koumoku.Visible = true;



            string taisyouhin = "";
            // Re-derives the key prefix from the Tag. Anything other than the exact sales string
            // is written as the purchase set.
            if (Convert.ToString(taisyo) == "サブ明細売上")
            {
                taisyouhin = "サブ明細売上";
                lab_taisyou.Text = taisyouhin;
                lab_taisyou.Tag = taisyouhin;
            }
            else
            {
                taisyouhin = "サブ明細仕入";
                lab_taisyou.Text = taisyouhin;
                lab_taisyou.Tag = taisyouhin;
            }



            string[] k = new string[11];    //項目名

            // Names and trailing text are trimmed before saving, and they are trimmed again in the
            // write loop.
            k[1] = Convert.ToString(txt_koumoku01.Text).Trim();
            k[2] = Convert.ToString(txt_koumoku02.Text).Trim();
            k[3] = Convert.ToString(txt_koumoku03.Text).Trim();
            k[4] = Convert.ToString(txt_koumoku04.Text).Trim();
            k[5] = Convert.ToString(txt_koumoku05.Text).Trim();
            k[6] = Convert.ToString(txt_koumoku06.Text).Trim();
            k[7] = Convert.ToString(txt_koumoku07.Text).Trim();
            k[8] = Convert.ToString(txt_koumoku08.Text).Trim();
            k[9] = Convert.ToString(txt_koumoku09.Text).Trim();
            k[10] = Convert.ToString(txt_koumoku10.Text).Trim();

            int[] d = new int[11];    //データタイプ

            // Reverses the load mapping: selected index 0 to 3 becomes code 1 to 4.
            d[1] = Convert.ToInt16(cb_datatype01.SelectedIndex) + 1;
            d[2] = Convert.ToInt16(cb_datatype02.SelectedIndex) + 1;
            d[3] = Convert.ToInt16(cb_datatype03.SelectedIndex) + 1;
            d[4] = Convert.ToInt16(cb_datatype04.SelectedIndex) + 1;
            d[5] = Convert.ToInt16(cb_datatype05.SelectedIndex) + 1;
            d[6] = Convert.ToInt16(cb_datatype06.SelectedIndex) + 1;
            d[7] = Convert.ToInt16(cb_datatype07.SelectedIndex) + 1;
            d[8] = Convert.ToInt16(cb_datatype08.SelectedIndex) + 1;
            d[9] = Convert.ToInt16(cb_datatype09.SelectedIndex) + 1;
            d[10] = Convert.ToInt16(cb_datatype10.SelectedIndex) + 1;

            string[] u = new string[11];    //後表示

            u[1] = Convert.ToString(txt_usiro01.Text).Trim();
            u[2] = Convert.ToString(txt_usiro02.Text).Trim();
            u[3] = Convert.ToString(txt_usiro03.Text).Trim();
            u[4] = Convert.ToString(txt_usiro04.Text).Trim();
            u[5] = Convert.ToString(txt_usiro05.Text).Trim();
            u[6] = Convert.ToString(txt_usiro06.Text).Trim();
            u[7] = Convert.ToString(txt_usiro07.Text).Trim();
            u[8] = Convert.ToString(txt_usiro08.Text).Trim();
            u[9] = Convert.ToString(txt_usiro09.Text).Trim();
            u[10] = Convert.ToString(txt_usiro10.Text).Trim();

            for (Int32 i = 1; i <= 10; i++)
            {
                if (k[i] == "" || k[i] == null)
                {
                    d[i] = 0;
                }
            }

            // Writes three keys per row, giving thirty in all, built the same way as the keys read
            // in ボタン切替_Click.
            for (Int32 i = 1; i <= 10; i++)
            {
                //項目名
                clfun.f_dwrite("han_kihon", taisyouhin + "項目名" + Convert.ToString(i).PadLeft(2,'0') , Convert.ToString(k[i]).Trim());
                //データ
                clfun.f_dwrite("han_kihon", taisyouhin + "データ" + Convert.ToString(i).PadLeft(2,'0') , Convert.ToString(d[i]).Trim());
                //後表示
                clfun.f_dwrite("han_kihon", taisyouhin + "後表示" + Convert.ToString(i).PadLeft(2, '0'), Convert.ToString(u[i]).Trim());
            }
            // Runs only after all thirty writes have been issued.
            clfun.サブ明細設定処理();
            lab_msg.Text = "保存終了";
        }

        #region メインボタン共通関数

        //画面最下部の文字ボタンのクリック動作
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            // Dispatches on the Label's Name, so the key handler can reuse this method by passing
            // a label as sender. Names other than the two cases do nothing.
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_end":  //終了
                    Close();
                    break;
                case "lab_bt_tou": //登録
                    登録保存_Click(sender, e);
                    break;
            }
        }

        //下部ボタンのマウスフォーカス外れた時の動作
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;
        }

        //下部ボタンのマウスフォーカスあたった時の動作
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;
        }

        //画面最下部のボタンをキー入力から実行
        //共通キー動き
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Esc and F12 arrive here even while a text box has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:   //終了
                    メインボタン_リック処理(sender: lab_bt_end, e: e);
                    break;
                case Keys.F12:
                    メインボタン_リック処理(sender: lab_bt_tou, e: e);
                    break;

            }
        }

        #endregion メインボタン共通関数

        /// <summary>
        /// Handles Enter for all twenty text boxes. Enter in a name box moves to that row's
        /// trailing box. Enter in a trailing box moves to the next row's name, skipping the combos.
        /// The row 8 trailing box wraps to row 1 because rows 9 and 10 start hidden. The row 10
        /// trailing box also wraps to row 1. Keys other than Enter are left alone.
        /// </summary>
        private void txt_koumoku01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                switch (Convert.ToString(((TextBox)sender).Name))
                {
                    case "txt_usiro01":
                        txt_koumoku02.Focus();
                        break;
                    case "txt_usiro02":
                        txt_koumoku03.Focus();
                        break;
                    case "txt_usiro03":
                        txt_koumoku04.Focus();
                        break;
                    case "txt_usiro04":
                        txt_koumoku05.Focus();
                        break;
                    case "txt_usiro05":
                        txt_koumoku06.Focus();
                        break;
                    case "txt_usiro06":
                        txt_koumoku07.Focus();
                        break;
                    case "txt_usiro07":
                        txt_koumoku08.Focus();
                        break;
                    case "txt_usiro08":
                        txt_koumoku01.Focus();
                        break;
                    case "txt_usiro09":
                        txt_koumoku10.Focus();
                        break;
                    case "txt_usiro10":
                        txt_koumoku01.Focus();
                        break;
                    case "txt_koumoku01":
                        txt_usiro01.Focus();
                        break;
                    case "txt_koumoku02":
                        txt_usiro02.Focus();
                        break;
                    case "txt_koumoku03":
                        txt_usiro03.Focus();
                        break;
                    case "txt_koumoku04":
                        txt_usiro04.Focus();
                        break;
                    case "txt_koumoku05":
                        txt_usiro05.Focus();
                        break;
                    case "txt_koumoku06":
                        txt_usiro06.Focus();
                        break;
                    case "txt_koumoku07":
                        txt_usiro07.Focus();
                        break;
                    case "txt_koumoku08":
                        txt_usiro08.Focus();
                        break;
                    case "txt_koumoku09":
                        txt_usiro09.Focus();
                        break;
                    case "txt_koumoku10":
                        txt_usiro10.Focus();
                        break;

                }

            }
        }
    }
}
