/*
 * Lets the user set, per supplier, an order quantity and remark for the product code in
 * mst_syouhin.hachu_set_syoucd, stored as rows of the siire_set table. On load, the grid hyou
 * lists every siiresaki supplier, left-joined to that product's siire_set rows. Key handlers edit
 * the quantity column, and the register button deletes the product's rows and re-adds one for each
 * supplier with a quantity other than "0" or with a remark. Two further buttons move siire_set
 * through a quoted CSV file: export writes the whole table, and import stages the file in the
 * hidden grid hyou_input, then replaces each supplier/product pair it finds. Each database step
 * opens its own ADODB connection from clfun.f_dbpro("uridata") and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace hanbai200
{
    public class siirehachu : Form
    {
        /// <summary>
        /// The grid is set up and filled in the Load handler, not here.
        /// </summary>
        public siirehachu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表書式設定 runs before the product check, so the grid is filled even when no product code is
        /// set. The form is offset 100 pixels right and down from the active form. If there is no
        /// active form, ActiveForm is null and the empty catch keeps the default position. With an
        /// empty code the register button stays hidden, so 登録処理 cannot be reached.
        /// </summary>
        private void siirehachu_Load(object sender, EventArgs e)
        {
            表書式設定();
            try
            {
                Location = new Point(ActiveForm.Location.X + 100, ActiveForm.Location.Y + 100);
            }
            catch
            {
            }

            if (mst_syouhin.hachu_set_syoucd == "")
            {
                lab_msg.Text = "この画面を閉じて商品マスター画面にて商品番号を入力後、\r再度[仕入先別発注数量]を押してください。";
                return;
            }
            lab_bt_tou.Visible = true;
        }
        /// <summary>
        /// Sets the grid's look and behaviour, then loads its rows. The header size mode is moved
        /// off the AutoSize set in InitializeComponent before ColumnHeadersHeight is assigned,
        /// because AutoSize would override the height. The mode is then locked.
        /// </summary>
        private void 表書式設定()
        {
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            hyou.ColumnHeadersHeight = 20;
            hyou.RowTemplate.Height = 25;
            hyou.AllowUserToResizeColumns = false;
            hyou.AllowUserToResizeRows = false;
            hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            
            hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            hyou.DefaultCellStyle.SelectionForeColor = Color.Black;
            hyou.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // The five columns are supplier code, supplier name, quantity, remark and the hidden
            // flag column. Columns 0-2 are read-only, so the quantity changes only through
            // hyou_KeyPress and hyou_KeyDown, not by in-cell editing.
            hyou.ColumnCount =5;
            hyou.RowCount = 1;
            hyou.AllowUserToAddRows = false;
            hyou.AllowUserToDeleteRows = false;
            hyou.ReadOnly = false;
            hyou.Columns[0].ReadOnly = true;
            hyou.Columns[1].ReadOnly = true;
            hyou.Columns[2].ReadOnly = true;

            hyou.ScrollBars = ScrollBars.Vertical;

            hyou.RowHeadersVisible = false;

            hyou.Columns[0].Width = 100;
            hyou.Columns[1].Width = 200;
            hyou.Columns[2].Width = 100;
            hyou.Columns[3].Width = 200;

            hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hyou.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            hyou.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            foreach (DataGridViewColumn c in hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            初期_仕入先取得();

            // Puts the cursor on the first row's quantity cell. This is skipped when the query
            // returned no suppliers, since hyou[2, 0] would not exist.
            if (hyou.RowCount >= 1)
            {
                hyou.CurrentCell = hyou[2, 0];
                hyou.FirstDisplayedScrollingColumnIndex = 0;
            }
        }
        /// <summary>
        /// Builds an ADODB text command whose ? marks are bound by position, in the order of
        /// values, as Unicode string input parameters. A null is sent as an empty string. The
        /// declared size is at least 1: "" gets size 1 and "A001" gets size 4. Callers open a
        /// Recordset on the returned command.
        /// </summary>
        private static ADODB.Command パラメータ付SQL(ADODB.Connection cn, string sqlstr, params string[] values)
        {
            ADODB.Command cmd = new ADODB.Command();
            cmd.ActiveConnection = cn;
            cmd.CommandText = sqlstr;
            cmd.CommandType = ADODB.CommandTypeEnum.adCmdText;
            foreach (string v in values)
            {
                string s = v ?? "";
                cmd.Parameters.Append(cmd.CreateParameter("", ADODB.DataTypeEnum.adVarWChar, ADODB.ParameterDirectionEnum.adParamInput, Math.Max(s.Length, 1), s));
            }
            return cmd;
        }
        /// <summary>
        /// Fills hyou with one row per siiresaki supplier, sorted by ソート番号. The LEFT JOIN keeps
        /// suppliers that have no siire_set row for the product; their quantity and remark come
        /// back as DBNull, which Convert.ToString turns into empty cells.
        /// </summary>
        private void 初期_仕入先取得()
        {
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            string str = mst_syouhin.hachu_set_syoucd;
            string sqlstr = "SELECT * FROM siiresaki LEFT JOIN " +
                            " (select 仕入先番号,発注数量,備考 from siire_set where 商品番号=? or 商品番号 =null or 商品番号='') as 仮表 " +
                            " ON siiresaki.仕入先番号=仮表.仕入先番号 order by ソート番号 asc";

            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            // A client-side cursor makes RecordCount give the real row count, which is needed to
            // size the grid before the loop.
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open(パラメータ付SQL(cn, sqlstr, str), Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, -1);

            hyou.RowCount = rs.RecordCount;
            int i = 0;
            while (!rs.EOF)
            {
                // The column is qualified with its table because both siiresaki and the joined 仮表
                // carry 仕入先番号.
                hyou[0, i].Value = Convert.ToString(rs.Fields["siiresaki.仕入先番号"].Value);
                hyou[1, i].Value = Convert.ToString(rs.Fields["仕入先名"].Value);
                hyou[2, i].Value = Convert.ToString(rs.Fields["発注数量"].Value);
                hyou[3, i].Value = Convert.ToString(rs.Fields["備考"].Value);
                i++;
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
        }

        /// <summary>
        /// Edits the quantity cell keystroke by keystroke, using hidden column 4 as a flag: empty
        /// means the next digit replaces the cell, and "1" means it appends. Example: a cell
        /// showing 12 with an empty flag, then typing 5 and 0, stores Val("5") and then Val("50").
        /// Backspace drops the last character, or clears both cell and flag when one character or
        /// fewer remains. Any other key is swallowed.
        /// </summary>
        private void hyou_KeyPress(object sender, KeyPressEventArgs e)
        {
            int colNu = hyou.CurrentCell.ColumnIndex;
            int rowNu = hyou.CurrentCell.RowIndex;

            if (colNu != 2) return;

            if (e.KeyChar == 8)
            {
                if (Convert.ToString(hyou[colNu, rowNu].Value).Length >= 2)
                {
                    hyou[colNu, rowNu].Value = Convert.ToString(hyou[colNu, rowNu].Value).Substring(0, Convert.ToString(hyou[colNu, rowNu].Value).Length - 1);

                }
                else
                {
                    hyou[colNu, rowNu].Value = "";
                    hyou[4, rowNu].Value = "";
                }
                return;
            }

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                if (Convert.ToString(hyou[4, rowNu].Value) != "1")
                {
                    hyou[colNu, rowNu].Value = "";
                }

                hyou[colNu, rowNu].Value = clfun.Val(Convert.ToString(hyou[colNu, rowNu].Value) + e.KeyChar);
                hyou[4, rowNu].Value = "1";
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the row's flag whenever a cell is left, so coming back to a quantity starts a
        /// fresh entry instead of appending to the old value.
        /// </summary>
        private void hyou_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            int rowNu = hyou.CurrentCell.RowIndex;
            hyou[4, rowNu].Value = "";
        }

        /// <summary>
        /// Delete empties the quantity and resets the flag. KeyPress never sees Delete because that
        /// key produces no character.
        /// </summary>
        private void hyou_KeyDown(object sender, KeyEventArgs e)
        {
            int colNu = hyou.CurrentCell.ColumnIndex;
            int rowNu = hyou.CurrentCell.RowIndex;

            if (colNu == 2 && e.KeyCode == Keys.Delete)
            {
                hyou[2, rowNu].Value = "";
                hyou[4, rowNu].Value = "";
            }
        }

        /// <summary>
        /// Replaces the current product's siire_set rows with the grid contents. All of the
        /// product's rows are deleted first, then one row is added per qualifying supplier. Because
        /// the delete comes first, saving again replaces the settings instead of adding to them.
        /// </summary>
        private void 登録処理()
        {
            // Focus moves to trn_text, a text box under the title label. DoEvents lets the grid
            // raise its leave events before its cells are read.
            trn_text.Focus();Application.DoEvents();
            string str = mst_syouhin.hachu_set_syoucd;
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string sqlstr = "";

            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);

            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            //レコードセット　商品番号が登録され全削除
            sqlstr = "delete from siire_set where 商品番号=?";
            // A delete returns no rows, so this Open leaves rs closed and free to reopen on the
            // table below.
            rs.Open(パラメータ付SQL(cn, sqlstr, str), Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, -1);

            string seicd = "";
            string suuryou = "";
            string bikou = "";
            long 日付 = ReceiveFileHelper.当日日付();

            // Opened with pessimistic locking on the client cursor set above. AddNew with a field
            // name and value presets 商品番号, and Update writes each new row.
            rs.Open("siire_set", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            for (int r = 0; r <= hyou.RowCount - 1; r++)
            {
                seicd = Convert.ToString(hyou[0, r].Value);
                suuryou = clfun.Val(hyou[2, r].Value);
                bikou = Convert.ToString(hyou[3, r].Value);

                // Example: quantity "0" with a remark is saved; quantity "0" with an empty remark
                // is not.
                if ((suuryou != "0") || ((bikou != "") && (bikou != null)))
                {
                    rs.AddNew("商品番号", str);
                    rs.Fields["仕入先番号"].Value = seicd;
                    rs.Fields["発注数量"].Value = Convert.ToDouble(suuryou);
                    rs.Fields["備考"].Value = bikou;
                    rs.Fields["更新日付"].Value = 日付;
                    rs.Update("商品番号", str);
                }
            }

            rs.Close();
            cn.Close();
            lab_msg.Text = "登録完了しました。";
        }

        /// <summary>
        /// Shared click handler for both label buttons, dispatched on the label's Name; any other
        /// name does nothing.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            switch (Convert.ToString(((Label)sender).Name))
            {
                case "lab_bt_tou": 
                    登録処理();
                    break;
                case "lab_bt_end":
                    Close();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Hover effect shared by the label buttons: a focus background with white text.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Restores the normal background and black text.
        /// </summary>
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = global::hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = System.Drawing.Color.Black;
        }


        /// <summary>
        /// Picks the file to import; cancelling does nothing.
        /// </summary>
        private void データーファイル入力_対象場所ダイアログ(object sender, EventArgs e)
        {
            ofd.Title = "発注設定マスター";
            ofd.FileName = "hachu_set";
            ofd.Filter = "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";
            DialogResult r = ofd.ShowDialog();
            if (r == DialogResult.OK)
            {
                データーファイル入力(System.IO.Path.GetFileName(ofd.FileName));
            }
        }
        /// <summary>
        /// Imports a Shift-JIS CSV of supplier code, product code, quantity and remark in two
        /// passes. First every line is parsed into the hidden grid hyou_input. Then each staged row
        /// with both codes present replaces that pair in siire_set. The column order matches what
        /// データーファイル出力 writes, so an exported file can be read back.
        /// </summary>
        private void データーファイル入力(String finame)
        {
            // The staging grid is reset to one blank row, with headers cut from the comma list tf;
            // its trailing comma lets the last name be cut like the others.
            hyou_input.RowCount = 1;

            hyou_input.ColumnCount = 4;
            string tf = "仕入先番号,商品番号,数量,備考,";
            int w;
            for (w = 0; w <= hyou_input.ColumnCount - 1; w++)
            {
                if (tf.IndexOf(',') != -1)
                {
                    hyou_input.Columns[w].HeaderText = tf.Substring(0, tf.IndexOf(','));
                    tf = tf.Substring(tf.IndexOf(',') + 1);
                }
                hyou_input[w, 0].Value = "";
            }

            String str = "";
            String buf = "";
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift-JIS");
            System.IO.StreamReader stream;

            // Any failure to open the file is reported as the file possibly being open, and
            // nothing is imported.
            try
            {
                stream = new System.IO.StreamReader(finame, enc);
            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
                return;
            }

            int n = 0;

            //ファイル構成
            while (stream.Peek() != -1)
            {
                // Each line is inserted at row 0, so staged rows end up in reverse file order with
                // the initial blank row last.
                str = stream.ReadLine();
                if (str == null) break;

                //行挿入
                hyou_input.Rows.Insert(0);

                // Splits up to four fields. A field starting with a quote runs to the next quote,
                // and a comma after it is skipped. Any other field runs to the next comma, with
                // one appended when none is left. Example: "A01",P9,5 gives A01, P9 and 5. Fields
                // past the fourth are dropped, and a short line leaves later cells unset.
                for (w = 0; w <= hyou_input.ColumnCount - 1; w++)
                {
                    if (str.Length == 0) break;

                    if (str.Substring(0, 1) == "\"")
                    {
                        str = str.Substring(1);
                        buf = str.Substring(0, str.IndexOf("\""));
                        str = str.Substring(str.IndexOf("\"") + 1);
                        if (str.Length != 0)
                        {
                            if (str.Substring(0, 1) == ",")
                            {
                                str = str.Substring(1);
                            }
                        }
                    }
                    else
                    {
                        if ((str.IndexOf(",") == -1) && (str != "") && (str != null))
                        {
                            str = str + ",";
                        }
                        buf = str.Substring(0, str.IndexOf(","));
                        str = str.Substring(str.IndexOf(",") + 1);
                    }
                    //タイトル行はスキップ
                    if (Convert.ToString(buf) == "仕入先番号" && w == 0)
                    {
                        // A header line whose first field is 仕入先番号 sets n to -1, so the n++ below
                        // brings it back to 0 and it is not counted. Its row stays blank and is
                        // skipped later. Example: a header plus three data lines shows 読込件数:3.
                        n = -1;
                        break;
                    }

                    hyou_input[w, 0].Value = Convert.ToString(buf);
                }
                n++;
                lab_msg.Text = "読込件数:" + Convert.ToString(n);
                // DoEvents repaints the count while long files are read.
                Application.DoEvents();
            }
            stream.Close();

            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            cn.Open(clfun.f_dbpro("uridata"), "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            string sqlstr = "";
            string seicd = "";
            string scd = "";
            decimal 数 = 0;
            string 備考 = "";
            int 件数 = 0;
            long 日付 = ReceiveFileHelper.当日日付();

            for (int r = 0; r <= hyou_input.RowCount - 1; r++)
            {
                seicd = Convert.ToString(hyou_input[0, r].Value);
                scd = Convert.ToString(hyou_input[1, r].Value);
                数 = Convert.ToDecimal(clfun.Val(hyou_input[2, r].Value));
                備考 = Convert.ToString(hyou_input[3, r].Value);

                if (seicd == null) seicd = "";
                if (scd == null) scd = "";

                // Rows lacking either code, including the blank and header rows, are skipped.
                if ((seicd != "") && (scd != ""))
                {
                    // Deleting the pair first turns the insert into a replace. 件数 counts the pairs
                    // written.
                    sqlstr = "delete from siire_set where (仕入先番号=? and 商品番号=?)";
                    rs.Open(パラメータ付SQL(cn, sqlstr, seicd, scd), Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, -1);
                    // Quantity and date go into the SQL text as numbers; the codes and remark are
                    // bound as parameters in the order of the ? marks.
                    sqlstr = "INSERT INTO siire_set (仕入先番号,商品番号,発注数量,備考,更新日付) VALUES(?,?," +
                                        Convert.ToString(数) + ",?," + Convert.ToString(日付) + ")";
                    rs.Open(パラメータ付SQL(cn, sqlstr, seicd, scd, 備考), Type.Missing, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, -1);
                    件数++;
                }
            }
            cn.Close();
            lab_msg.Text = clfun.数字表示(件数) + "件登録。処理終了しました";
        }

        /// <summary>
        /// Picks where to write the export; cancelling does nothing.
        /// </summary>
        private void データーファイル出力_保存場所ダイアログ(object sender, EventArgs e)
        {
            sfd.Title = "発注設定マスター保存先";
            sfd.FileName = "hachu_set";
            sfd.Filter = "CSVファイル(*.CSV)|*.csv|テキストファイル(*.txt)|*.txt";
            DialogResult r = sfd.ShowDialog();
            if (r == DialogResult.OK)
            {
                データーファイル出力(System.IO.Path.GetFileName(sfd.FileName));
            }
        }
        /// <summary>
        /// Writes every siire_set row, in the order the table returns them, as a quoted CSV under a
        /// header line. Each line ends in a comma, which the import parser accepts.
        /// </summary>
        private void データーファイル出力(String finame)
        {
            string tf = "";
            char カンマ = ',';
            string dQ = "\"";

            //ファイル削除
            try
            {
                // Any existing file is removed first, and a failed delete is ignored. Lines are
                // then passed one at a time to clfun.テキストファイル_作成追加.
                if (System.IO.File.Exists(finame))
                {
                    System.IO.File.Delete(finame);
                }
            }
            catch
            {
            }

            //ヘッダー行
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string db = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(db, "", "", 0);
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            rs.Open("siire_set", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

            tf = dQ + "仕入先番号" + dQ + "," + dQ + "商品番号" + dQ + "," + dQ + "発注数量" + dQ + "," + dQ + "備考" + dQ + カンマ;
            clfun.テキストファイル_作成追加(finame, tf);
            string seicd = "";
            string scd = "";
            decimal 数 = 0;
            string 備考 = "";
            tf = "";
            long 件数 = 0;

            while (!(rs.EOF))
            {
                tf = "";
                seicd = Convert.ToString(rs.Fields["仕入先番号"].Value);
                scd = Convert.ToString(rs.Fields["商品番号"].Value);
                数 = Convert.ToDecimal(clfun.Val(rs.Fields["発注数量"].Value));
                備考 = Convert.ToString(rs.Fields["備考"].Value);

                tf = tf + dQ + seicd + dQ + カンマ;
                tf = tf + dQ + scd + dQ + カンマ;
                tf = tf + dQ + Convert.ToString(数) + dQ + カンマ;
                tf = tf + dQ + 備考 + dQ + カンマ;

                //ファイル書き込み
                clfun.テキストファイル_作成追加(finame, tf);

                件数++;
                // The running count is repainted for each record through DoEvents.
                lab_msg.Text = "ファイル抽出中　" + String.Format("{0:#,##0.###,#}", 件数) + "件";
                Application.DoEvents();
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();

            lab_msg.Text = Convert.ToString(件数) + "件　出力終了しました";
        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when disposing, then the base form.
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
        /// Creates the controls and wires their events: the grid hyou with its hidden flag column,
        /// the label buttons, the hidden staging grid hyou_input, the file dialogs and the import
        /// and export buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siirehachu));
            this.label1 = new System.Windows.Forms.Label();
            this.hyou = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab_msg = new System.Windows.Forms.Label();
            this.lab_bt_end = new System.Windows.Forms.Label();
            this.lab_bt_tou = new System.Windows.Forms.Label();
            this.trn_text = new System.Windows.Forms.TextBox();
            this.hyou_input = new System.Windows.Forms.DataGridView();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.bt_input = new System.Windows.Forms.Button();
            this.bt_output = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_input)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGreen;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "仕入発注設定";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hyou
            // 
            this.hyou.AllowUserToAddRows = false;
            this.hyou.AllowUserToDeleteRows = false;
            this.hyou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.hyou.Location = new System.Drawing.Point(14, 45);
            this.hyou.Name = "hyou";
            this.hyou.ReadOnly = true;
            this.hyou.RowTemplate.Height = 21;
            this.hyou.Size = new System.Drawing.Size(629, 322);
            this.hyou.TabIndex = 1;
            this.hyou.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.hyou_CellLeave);
            this.hyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hyou_KeyDown);
            this.hyou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hyou_KeyPress);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "仕入先番号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "仕入先名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Format = "000";
            dataGridViewCellStyle1.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "数量";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "備　考";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "文字制御用";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // lab_msg
            // 
            this.lab_msg.ForeColor = System.Drawing.Color.Red;
            this.lab_msg.Location = new System.Drawing.Point(154, 9);
            this.lab_msg.Name = "lab_msg";
            this.lab_msg.Size = new System.Drawing.Size(323, 33);
            this.lab_msg.TabIndex = 2;
            this.lab_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_bt_end
            // 
            this.lab_bt_end.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_end.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_end.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_end.Location = new System.Drawing.Point(563, 4);
            this.lab_bt_end.Name = "lab_bt_end";
            this.lab_bt_end.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_end.TabIndex = 59;
            this.lab_bt_end.Text = "閉じる";
            this.lab_bt_end.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_end.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_end.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_end.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // lab_bt_tou
            // 
            this.lab_bt_tou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_bt_tou.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_bt_tou.Image = global::hanbai200.Properties.Resources.bt_back_up;
            this.lab_bt_tou.Location = new System.Drawing.Point(483, 4);
            this.lab_bt_tou.Name = "lab_bt_tou";
            this.lab_bt_tou.Size = new System.Drawing.Size(80, 30);
            this.lab_bt_tou.TabIndex = 58;
            this.lab_bt_tou.Text = "登録";
            this.lab_bt_tou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_bt_tou.Visible = false;
            this.lab_bt_tou.MouseLeave += new System.EventHandler(this.メインボタン_マウスLeave);
            this.lab_bt_tou.Click += new System.EventHandler(this.メインボタン_リック処理);
            this.lab_bt_tou.MouseEnter += new System.EventHandler(this.メインボタン_マウスEnter);
            // 
            // trn_text
            // 
            this.trn_text.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.trn_text.Location = new System.Drawing.Point(26, 11);
            this.trn_text.Name = "trn_text";
            this.trn_text.Size = new System.Drawing.Size(89, 19);
            this.trn_text.TabIndex = 60;
            // 
            // hyou_input
            // 
            this.hyou_input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hyou_input.Location = new System.Drawing.Point(37, 399);
            this.hyou_input.Name = "hyou_input";
            this.hyou_input.RowTemplate.Height = 21;
            this.hyou_input.Size = new System.Drawing.Size(481, 23);
            this.hyou_input.TabIndex = 61;
            this.hyou_input.Visible = false;
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // bt_input
            // 
            this.bt_input.Location = new System.Drawing.Point(451, 368);
            this.bt_input.Name = "bt_input";
            this.bt_input.Size = new System.Drawing.Size(93, 25);
            this.bt_input.TabIndex = 62;
            this.bt_input.TabStop = false;
            this.bt_input.Text = "データ追加";
            this.bt_input.UseVisualStyleBackColor = true;
            this.bt_input.Click += new System.EventHandler(this.データーファイル入力_対象場所ダイアログ);
            // 
            // bt_output
            // 
            this.bt_output.Location = new System.Drawing.Point(550, 368);
            this.bt_output.Name = "bt_output";
            this.bt_output.Size = new System.Drawing.Size(93, 25);
            this.bt_output.TabIndex = 62;
            this.bt_output.TabStop = false;
            this.bt_output.Text = "全データ出力";
            this.bt_output.UseVisualStyleBackColor = true;
            this.bt_output.Click += new System.EventHandler(this.データーファイル出力_保存場所ダイアログ);
            // 
            // siirehachu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(661, 403);
            this.Controls.Add(this.bt_output);
            this.Controls.Add(this.bt_input);
            this.Controls.Add(this.hyou_input);
            this.Controls.Add(this.lab_bt_end);
            this.Controls.Add(this.lab_bt_tou);
            this.Controls.Add(this.lab_msg);
            this.Controls.Add(this.hyou);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trn_text);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "siirehachu";
            this.Text = "仕入発注設定";
            this.Load += new System.EventHandler(this.siirehachu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.hyou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyou_input)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView hyou;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// Hidden flag column, index 4, read and written by the key handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label lab_msg;
        private System.Windows.Forms.Label lab_bt_end;
        private System.Windows.Forms.Label lab_bt_tou;
        /// <summary>
        /// Focus target for 登録処理; it sits under the title label.
        /// </summary>
        private System.Windows.Forms.TextBox trn_text;
        /// <summary>
        /// Hidden grid used only to stage imported lines.
        /// </summary>
        private System.Windows.Forms.DataGridView hyou_input;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.Button bt_input;
        private System.Windows.Forms.Button bt_output;
    }
}
