/*
 * Shows the 法人区分 values of the houjin table in a one-column grid that the user edits directly, and
 * writes the whole grid back to that table when the form closes. On load the grid is formatted,
 * then filled from the table in ascending order, with a blank row left at the bottom for new
 * entries; a hidden second column holds a copy of each value. Saving deletes every record and
 * re-adds each distinct non-empty grid value with the current date. The buttons are labels routed
 * by control name through one click handler, which Esc and F10 also reach through the form's key
 * preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using hanbai200.Properties;
using ADOX;
using JRO;
using ADODB;

namespace hanbai200
{
    public partial class mst_houjin : Form
    {

        public mst_houjin()
        {

            InitializeComponent();
        }

        private void mst_houjin_Load(object sender, EventArgs e)
        {
            表書式設定();
            リスト表示();
            // Offsets this form 50 pixels right and down from whichever form is active while this
            // one loads.
            this.Location = new Point(ActiveForm.Location.X + 50, ActiveForm.Location.Y + 50);
        }

        //--------------------------------------------------
        //Activatedのイベントプロシージャ
        //--------------------------------------------------
        private void mst_houjin_Activated(object sender, EventArgs e)
        {
            // Focus returns to the grid on every activation, so typing and arrow keys go straight
            // to the list.
            hyou.Focus();
        }
        //--------------------------------------------------
        //表の書式を設定する
        //--------------------------------------------------
        private void 表書式設定()
        {
            //列ヘッダー(0行)、行ヘッダー(0列)作成
            this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.hyou.ColumnHeadersHeight = 20; //ヘッダの高さ
            this.hyou.RowTemplate.Height = 25;      //行の高さ
            this.hyou.AllowUserToResizeColumns = false;    //列幅をユーザが変更するを禁止
            this.hyou.AllowUserToResizeRows = false;       //行幅をユーザが変更するを禁止
            this.hyou.ReadOnly = false;
            this.hyou.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.hyou.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;       //反転時の背景色
            this.hyou.DefaultCellStyle.SelectionForeColor = Color.Black;        //反転時の文字色
            this.hyou.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //行方向全体を反転
            // Column 0 holds the editable value; column 1 is hidden below and only mirrors column
            // 0.
            this.hyou.ColumnCount = 2;
            this.hyou.RowCount = 1;
            this.hyou.ScrollBars = ScrollBars.Vertical;
            this.hyou.RowHeadersVisible = false;
            //セルの幅を指定する
            this.hyou.Columns[0].Width = 100;

            this.hyou.Columns[1].Visible = false;

            this.hyou.Columns[0].HeaderText = "法人区分";
            this.hyou.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //リストの項目すべてについて
            foreach (DataGridViewColumn c in this.hyou.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Starts with the first cell selected so that CurrentCell is never null when a row is
            // deleted.
            this.hyou.CurrentCell = this.hyou[0, 0];
            this.hyou.FirstDisplayedScrollingColumnIndex = 0;
        }
        //--------------------------------------------------
        //リスト表示
        //--------------------------------------------------
        private void リスト表示()
        {
            //初期化して１行作る
            this.hyou.RowCount = 1;
            // Reloading first shrinks the grid to one cleared row, so stale rows from an earlier
            // load do not remain.
            hyou[0, 0].Value = "";

            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            // The database is located through clfun.f_dbpro with the key "uridata"; saving uses
            // the same key.
            string dbfilename = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(dbfilename, "", "", 0);
            string dbml = "select * from houjin";//取る行を抽出
            string dbml2 = " order by 法人区分 asc";//並び順
            string jyun = dbml + dbml2;
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // A client-side static cursor makes RecordCount return the real number of records,
            // which sizes the grid below.
            rs.Open(jyun, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // With 3 records the grid gets 4 rows: rows 0 to 2 are filled and row 3 stays blank
            // for input. With no records the single cleared row remains.
            if (rs.RecordCount > 0)
            {
                //件数だけ表の行数を増やす
                this.hyou.RowCount = rs.RecordCount + 1;
            }
            int l = 0;
            while (!rs.EOF)
            {
                hyou[0, l].Value = Convert.ToString(rs.Fields["法人区分"].Value);//法人区分
                hyou[1, l].Value = Convert.ToString(rs.Fields["法人区分"].Value);//法人区分
                l = l + 1;
                rs.MoveNext();
            }
            rs.Close();
            cn.Close();
        }

        //--------------------------------------------------
        //行を削除
        //--------------------------------------------------
        private void 行削除()
        {
            int n = hyou.CurrentCell.RowIndex;
            // The bottom row is only cleared, never removed. With RowCount 4 and n = 3 the cell is
            // emptied, so a blank entry row always stays.
            if (hyou.RowCount - 1 <= n)
            {
                hyou[0, n].Value = "";
                return;
            }   //行が最終行の時は削除しない
            this.hyou.Rows.RemoveAt(n);
        }
        //--------------------------------------------------
        //マスター登録
        //--------------------------------------------------
        private void マスター登録()
        {
            // btfocus lies at y = -100, outside the visible area; moving focus there takes it off
            // the grid so a cell being edited is committed before the values are read.
            btfocus.Focus();

            string bumonn = "";
            ADODB.Connection cn = new ADODB.Connection();       //データベースの接続情報
            ADODB.Recordset rs = new ADODB.Recordset();         //取得した情報を格納するもの

            string dbfilename = Convert.ToString(clfun.f_dbpro("uridata"));
            cn.Open(dbfilename, "", "", 0);
            //法人区分の削除
            string sq = "delete * from houjin ";
            rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // Runs the delete as an action query through Recordset.Open, emptying the table before
            // the grid is written back.
            rs.Open(sq, cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Reopens the recordset on the table itself with optimistic locking so that records
            // can be added.
            rs.Open("houjin", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);
            for (int ix = 0; ix <= hyou.RowCount - 1; ix++)
            {
                // Each value passes through clfun.マスター文字数揃 with 10 before it is compared and
                // stored.
                bumonn = clfun.マスター文字数揃(hyou[0, ix].Value, 10);
                // Keeps the hidden column in step with what was saved.
                hyou[1, ix].Value = Convert.ToString(hyou[0, ix].Value);
                if (bumonn != "" && bumonn != null)
                {
                    // Looks for a record already added with the same value; single quotes are
                    // doubled, so A'B is matched as 'A''B'. Duplicate grid rows are therefore
                    // stored only once.
                    rs.Filter = "法人区分='" + bumonn.Replace("'", "''") + "'";
                    if (rs.EOF)
                    {
                        // A new record gets the value and an 更新日 taken from
                        // ReceiveFileHelper.当日日付.
                        rs.AddNew("法人区分", bumonn);
                        rs.Fields["更新日"].Value = ReceiveFileHelper.当日日付();
                        rs.Update("法人区分", bumonn);
                    }
                    // Clears the filter and returns to the first record so that the next row's
                    // search covers every record.
                    rs.Filter = "";
                    rs.MoveFirst();
                }
            }

            rs.Close();
            cn.Close();


            hyou.Focus();
            // Shown until the user leaves a grid cell, which clears it.
            lab_msg.Text = "登録完了";
        }
        //------------------------------------------------------------------
        //メインボタンのクリック処理 ---button
        //変数:sender
        //変数:e
        //------------------------------------------------------------------
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            // Actions are chosen by the label's Name, so renaming a label silently disconnects it
            // from its case.
            switch (Convert.ToString(((Label)sender).Name))
            {
                //処理名
                case "lab_bt_gyou_del":
                    行削除();
                    break;
                case "lab_bt_tou":
                    マスター登録();
                    break;
                case "lab_bt_end":
                    this.Close();
                    break;
                case "lab_bt_print":
                    // The label's Tag, set to "houjin" in the designer, tells the print routine
                    // which master to print.
                    clfun.フォームオープン_マスター印刷(Convert.ToString(((Label)sender).Tag));
                    break;
            }
        }
        //------------------------------------------------------------------
        //メインボタンのマウスEnterの処理 ---button
        //変数:sender
        //変数:e
        //------------------------------------------------------------------
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            //部品の画像を変更及び文字色変更
            ((Label)sender).Image = Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

            //操作説明の表示
            lab_komento.Text = HelpText.操作説明(this.Name, ((Label)sender).Name);
        }
        //------------------------------------------------------------------
        //メインボタンのマウスLeaveの処理 ---button
        //変数:sender
        //変数:e
        //------------------------------------------------------------------
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            //部品の画像及び文字色を元にもどす
            ((Label)sender).Image = Resources.bt_back_up;
            ((Label)sender).ForeColor = Color.Black;

            //操作説明の表示を消す
            lab_komento.Text = "";
        }
        //------------------------------------------------------------------
        //メインボタンの共通キー操作　Keydownの処理 ---button
        //変数:sender
        //変数:e
        //------------------------------------------------------------------
        private void メインボタン_共通キー操作Keydown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // KeyPreview on the form lets Esc and F10 arrive here even while the grid has
                    // focus. The label itself is passed as sender so that the Name switch picks
                    // its case.
                    メインボタン_リック処理(this.lab_bt_end, e);
                    break;
                case Keys.F10:
                    メインボタン_リック処理(this.lab_bt_print, e);
                    break;
            }
        }
        //------------------------------------------------------------------
        //セルを離れた時のメッセージ消し
        //変数:sender
        //変数:e
        //------------------------------------------------------------------
        private void hyou_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            lab_msg.Text = "";
        }
        private void mst_houjin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close saves the grid, including a close by Esc or the close label, so the
            // table always ends up matching the grid.
            マスター登録();
        }
    }
}
