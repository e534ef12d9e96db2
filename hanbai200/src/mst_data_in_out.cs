/*
 * Exports one of four master tables (products, customers, suppliers or staff) to a quoted,
 * comma-separated text file, and imports such a file back into the same table. The table is chosen
 * at load time from a screen code. The load handler stores that choice in the Tag of the out or in
 * heading label, and every later switch in the dialogs and the import dispatcher reads it from
 * there. Each import runs three stages in a fixed order. First it parses every line into the
 * hidden grid hyou. Then it validates each row and fills defaults, writing a status into column 0.
 * Finally it opens the table, writes the rows whose status is "1" and lists every other flagged
 * row in hyou_err.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ADODB;
namespace hanbai200
{
    public partial class mst_data_in_out : Form
    {
        /// <summary>
        /// Builds only the controls. The title, tab and heading Tag that steer every later handler
        /// are set in mst_data_in_out_Load, so the buttons do nothing useful until the form has
        /// actually been loaded.
        /// </summary>
        public mst_data_in_out()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Click handler of the save button. It prepares the save dialog for the table chosen at
        /// load and passes the confirmed path on to データーファイル出力.
        /// </summary>
        private void データーファイル出力_保存場所ダイアログ(object sender, EventArgs e)
        {
            // The Tag was set in mst_data_in_out_Load. If no known code was set, Tag is null,
            // Convert.ToString yields "" and no case matches, so the dialog keeps whatever title
            // and file name it already had.
            switch (Convert.ToString(lab_midasi_out.Tag))
            {
                // The default file name is the bare table name; the filter chosen below supplies
                // the .txt or .csv extension.
                case "syouhin_out":
                    sfd.Title = "商品マスターファイル保存先";
                    sfd.FileName = "syouhin";
                    break;

                case "kokyaku_out":
                    sfd.Title = "顧客マスターファイル保存先";
                    sfd.FileName = "kokyaku";
                    break;

                case "siiresaki_out":
                    sfd.Title = "仕入先マスターファイル保存先";
                    sfd.FileName = "siiresaki";
                    break;

                case "syain_out":
                    sfd.Title = "社員マスターファイル保存先";
                    sfd.FileName = "syain";
                    break;

            }
            // Both filter entries lead to the same quoted, comma-separated content; the extension
            // changes only the file name, not what is written.
            sfd.Filter = "テキストファイル(*.txt)|*.txt|CSVファイル(*.CSV)|*.csv";

            DialogResult  result;
            // The dialog is modal. Nothing is written unless the user confirms with OK.
            result = sfd.ShowDialog();

            // 答えがOKならばファイルを開く
            if (result == DialogResult.OK)
            {            
                // sfd.FileName now holds the full path the user picked, not the default name set
                // above.
                データーファイル出力(sfd.FileName);
            }

        }

        /// <summary>
        /// Writes every record of the chosen table to finame. The first line holds the quoted
        /// column names, and each following line holds one record in the same column order. Every
        /// value is wrapped in double quotes and followed by a comma, so a table with columns A and
        /// B and one record (1, x) gives the lines "A","B", and "1","x",. Progress is shown in
        /// lab_msg_out. When ck_hyouji is checked, the same lines are also gathered in msg and
        /// shown in txt_hyouji at the end.
        /// </summary>
        private void データーファイル出力(String finame)
        {
            string moji = "";
            char kugiri = ',';
            string kugiri2 = "\"";
            string hyou = "";
            string msg = "";

            // Maps the out code to the table name that rs.Open uses below, so each case must name
            // a real table in the database. If nothing matches, hyou stays "".
            switch (Convert.ToString(lab_midasi_out.Tag))
            {
                case "syouhin_out":
                    hyou = "syouhin";                  
                    break;

                case "kokyaku_out":
                    hyou = "kokyaku";                    
                    break;

                case "siiresaki_out":
                    hyou = "siiresaki";                    
                    break;

                case "syain_out":
                    hyou = "syain";                    
                    break;
            }

            int ret;
            // Prepares the target file through clfun before any database work. A return of 1 is
            // treated as an open error, and the export stops before the screen or the database is
            // touched.
            ret = clfun.テキストファイル_初期化削除( finame);
            if (ret == 1)
            {
                this.lab_msg_out.Text = "ファイルオープンエラー";
                return;
            }

            // Clears the previous on-screen copy, so a second export in the same window starts
            // with an empty box and a hidden select button.
            txt_hyouji.Visible = false;
            txt_hyouji.Text = "";
            bt_select.Visible = false;

            ADODB.Connection cnn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            String connectionstring;

            // The connection string comes from clfun.f_dbpro with the key "uridata". Export and
            // all four imports use this one database.
            connectionstring = Convert.ToString(clfun.f_dbpro("uridata"));

            // データベースをオープンして使用できる状態にします。
            cnn.Open(connectionstring, "", "", 0);

            // 自動保存(新規に行が更新されたら自動で更新する用に)」
            // 下記付けることでユニークキーを取得することができる
            rs.CursorLocation = CursorLocationEnum.adUseClient;
                        
            // Recordsetオブジェクトを開きます。
            rs.Open(hyou, cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
         
                   
            // ヘッダー作成中
            moji = "";
            // Builds the header from the recordset's field list. Each name is quoted and followed
            // by a comma, the last one included, and the whole line is built in moji before it is
            // appended once.
            for (int i = 0; i <= rs.Fields.Count - 1; i++)
            {
                moji = moji + kugiri2 + Convert.ToString(rs.Fields[i].Name) + kugiri2 + kugiri ;
            }
            // The header goes out as the first line. The importers treat a line whose first field
            // is "システム番号" as a header and skip it, and that matches only when this is the table's
            // first column name.
            clfun.テキストファイル_作成追加(finame, moji);
            if (ck_hyouji.Checked == true)
            {
                msg = msg + moji + "\r\n";
            }          

            moji = "";
            long suu;
            suu = 0;
            // Walks the static, read-only cursor from the first record to EOF. Each pass writes
            // exactly one line and then resets moji.
            while (rs.EOF !=true)
            {
                for (int i = 0; i <= rs.Fields.Count - 1; i++)
                {
                    // Values pass through Convert.ToString, so a DBNull field becomes an empty
                    // pair of quotes. The column order matches the header written above.
                    moji = moji + kugiri2 + Convert.ToString(rs.Fields[i].Value) + kugiri2 + kugiri ;
                }
                // One append call is made per record, so the file grows line by line as the loop
                // runs.
                clfun.テキストファイル_作成追加(finame, moji);
                if (ck_hyouji.Checked == true)
                {
                    msg = msg + moji + "\r\n";
                }
              
                // バッファーリセット
                moji = "";
                // suu counts the records written, without the header, and the label shows it with
                // thousands grouping.
                suu++;
                lab_msg_out.Text = "ファイル抽出中　" + string.Format("{0:#,##0.###,#}",suu) + "件";
                // DoEvents lets the label repaint inside the loop; without it the count would
                // appear only after the loop ends.
                Application.DoEvents();

                rs.MoveNext();
            }
            // 忘れずに削除
            rs.Close();
            // The recordset and connection are closed before the on-screen text is filled, so
            // building a large display no longer holds the database open.
            cnn.Close();

            if (ck_hyouji.Checked == true)
            {
                // The waiting message is painted first because the single assignment below can
                // take a while for a big table.
                lab_msg_out.Text = "表示中、暫くお待ちください。";
                Application.DoEvents();
                // The whole export is handed to the text box in one assignment. The box's
                // MaxLength is set in the designer, but programmatic assignment goes through
                // whatever the text is.
                txt_hyouji.Text = msg;
                txt_hyouji.Visible = true;
                bt_select.Visible = true;
            }

            // The final status replaces both the running count and the waiting message.
            lab_msg_out.Text = "出力終了しました";


        }

        /// <summary>
        /// Click handler of the open button. It mirrors the save handler, using lab_midasi_in.Tag,
        /// and passes the confirmed path to データーファイル入力.
        /// </summary>
        private void データーファイル入力_対象場所ダイアログ(object sender, EventArgs e)
        {

            switch (Convert.ToString(lab_midasi_in.Tag))
            {
                case "syouhin_in":
                    ofd.Title = "商品マスターファイル";
                    ofd.FileName = "syouhin";
                    break;

                case "kokyaku_in":
                    ofd.Title = "顧客マスターファイル";
                    ofd.FileName = "kokyaku";
                    break;

                case "siiresaki_in":
                    ofd.Title = "仕入先マスターファイル";
                    ofd.FileName = "siiresaki";
                    break;

                case "syain_in":
                    ofd.Title = "社員マスターファイル";
                    ofd.FileName = "syain";
                    break;
            }
            // The filter only narrows what the dialog lists; the importers read .txt and .csv
            // files the same way.
            ofd.Filter = "テキストファイル(*.txt)|*.txt|CSVファイル(*.CSV)|*.csv";

            DialogResult result;
            result = ofd.ShowDialog();

            // 答えがOKならばファイルを開く
            if (result == DialogResult.OK)
            {
                // ofd.FileName holds the full path of the chosen file.
                データーファイル入力(ofd.FileName);
            }

        }

        /// <summary>
        /// Dispatches to the importer for the in code. Each importer resets both grids itself, so
        /// nothing needs clearing here. A null or unknown Tag imports nothing.
        /// </summary>
        private void データーファイル入力(String finame)
        {
            switch (Convert.ToString(lab_midasi_in.Tag))
            {
                case "syouhin_in":
                    データーファイル入力_商品(finame);
                    break;

                case "kokyaku_in":
                    データーファイル入力_顧客(finame);
                    break;

                case "siiresaki_in":
                    データーファイル入力_仕入先(finame);
                    break;

                case "syain_in":
                    データーファイル入力_社員(finame);
                    break;
            }
        }

        /// <summary>
        /// Product import. The grid has 31 columns: column 0 is the row status and columns 1 to 30
        /// hold the file fields in the order of the header string ir. The check pass marks a row
        /// "1" and fills generated numbers, or stores the error text. The save pass opens syouhin
        /// with a pessimistic lock and adds new rows or overwrites existing ones, matched on 商品番号
        /// in column 2. Every column index used below refers to a position in ir.
        /// </summary>
        private void データーファイル入力_商品(String finame)
        {
            //metadatagrid 作成
            hyou.RowCount = 1;
            // Rows are cut to one before the columns are set, so the loop below only has to blank
            // row 0.
            hyou.ColumnCount = 31;

            String ir;
            ir = "更新,システム番号,商品番号,ソート番号,商品名,フリガナ,バーコード番号,販売単価税抜,販売単価税込,仕入単価税抜,仕入単価税込,税区分,税率,販売単位,在庫管理,基準数量,備考番号１,備考番号２,仕入元番号,ポイント対象,備考表示項目,第１グループ,第２グループ,第３グループ,最高在庫,最低在庫,画像1,画像2,画像3,更新日,セット商品";
            // Each pass takes the text before the first comma as a header and drops it from ir.
            // Example: "更新,システム番号,…" gives the header 更新 and leaves "システム番号,…" for the next
            // column.
            for (int i = 0; i <= hyou.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou[i, 0].Value = "";
            }

            // Three starting rows are kept. They stay blank, and because their 商品名 cell is empty,
            // the check and save passes skip them.
            hyou.RowCount = 3;

            //error
            hyou_err.RowCount = 1;
            // The error grid gets three columns (number, name, error text). Each import rebuilds
            // it, so errors from an earlier run are dropped.
            hyou_err.ColumnCount = 3;
            ir = "商品番号,商品名,エラー種類,";
            for (int i = 0; i <= hyou_err.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou_err.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou_err[i, 0].Value = "";
            }
            // The error list is read-only with full-row selection. The widths 150, 250 and 310 add
            // up to 710 pixels, inside the grid's designed width of 730.
            hyou_err.ReadOnly = true;
            hyou_err.Columns[0].Width = 150;
            hyou_err.Columns[1].Width = 250;
            hyou_err.Columns[2].Width = 310;
            hyou_err.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_err.RowHeadersVisible = false;
            // One blank row remains. Error rows are later inserted at index 0, so this blank row
            // always ends up at the bottom.
            hyou_err.RowCount = 1;
            String moji , moji2 ;
            moji = "";


            // The file is decoded as Shift-JIS. A file saved in another encoding is still read,
            // but its non-ASCII text comes out as wrong characters.
            System.Text.Encoding sjisEncoding = System.Text.Encoding.GetEncoding("Shift-JIS");
            System.IO.StreamReader sr;

            try
            {
                // Opening throws if the file is locked or missing. The catch shows one generic
                // message and returns before any database work, leaving the freshly reset grids on
                // screen.
                sr = new System.IO.StreamReader(finame, sjisEncoding);

            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
                return;
            }
            int suu;
            suu = 0;
            String kugiri_syu;
            // Peek returns -1 only at the end of the stream, so the loop runs once per line, blank
            // lines included.
            while (sr.Peek() != -1)
            {

                moji = sr.ReadLine();
                // The delimiter kind is detected separately for each line through clfun and then
                // passed to both splitting helpers below for that line.
                kugiri_syu = clfun.文字区切種類取得(moji);
                moji2 = "";              

                

                if (moji == null)
                {
                    break;
                }
                // Every line gets a new row inserted at index 0, so the grid holds the lines in
                // reverse file order and the blank starting rows drift to the bottom. All writes
                // in this loop go to row 0, the line just read.
                hyou.Rows.Insert(0);
                for (int i = 1; i <= hyou.ColumnCount - 1; i++)
                {
                    // Once the line is used up, the remaining columns stay null, which later reads
                    // as "". Fields beyond column 30 are never read.
                    if (moji.Length == 0)
                    {
                        break;
                    }
                    // 文字区切01 returns the next field and 文字区切02 returns the rest of the line.
                    // Calling them in this order walks one field per column, starting at column 1
                    // because column 0 is the status.
                    moji2 = clfun.文字区切01_文字取出(moji, kugiri_syu);
                    moji = clfun.文字区切02_元文字列(moji, kugiri_syu);                   
                    // A first field equal to "システム番号" marks a header line. Setting suu to -1 lets
                    // the increment below bring it back, so a header followed by two records shows
                    // 読込件数:0, then 1, then 2. The header's row stays blank and is skipped later.
                    if (Convert.ToString(moji2) == "システム番号" && i == 1)
                    {
                        suu = -1;
                        break;
                    }
                    // Values are stored as text here; numeric normalisation happens in the check
                    // pass.
                    hyou[i , 0].Value = Convert.ToString(moji2);

                }
    
                suu++;
                // The count updates on every line, and DoEvents lets it repaint before the next
                // ReadLine.
                lab_msg_in.Text = "読込件数:" + Convert.ToString(suu);
                Application.DoEvents();

            }
            // The reader is closed before validation starts; from here on only the grid contents
            // are used.
            sr.Close();
          
            lab_msg_in.Text = "項目チェック中";
            Application.DoEvents();
            String msg ;
            msg = "";
            // The check pass visits every grid row, blank ones included. For each row, msg
            // collects every failed rule as a "項目：理由," piece, so one row can report several
            // problems at once.
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                msg = "";
                hyou[7, i].Value = clfun.Val(hyou[7, i].Value);
                hyou[8, i].Value = clfun.Val(hyou[8, i].Value);
                hyou[9, i].Value =  clfun.Val(hyou[9, i].Value);
                hyou[10, i].Value = clfun.Val(hyou[10, i].Value);
                hyou[11, i].Value = clfun.Val(hyou[11, i].Value);
                hyou[12, i].Value = clfun.Val(hyou[12, i].Value);
                hyou[14, i].Value = clfun.Val(hyou[14, i].Value);
                hyou[15, i].Value = clfun.Val(hyou[15, i].Value);
                hyou[19, i].Value = clfun.Val(hyou[19, i].Value);
                hyou[21, i].Value = clfun.Val(hyou[21, i].Value);
                hyou[22, i].Value = clfun.Val(hyou[22, i].Value);
                hyou[23, i].Value = clfun.Val(hyou[23, i].Value);
                hyou[24, i].Value = clfun.Val(hyou[24, i].Value);
                hyou[25, i].Value = clfun.Val(hyou[25, i].Value);
                hyou[30, i].Value = clfun.Val(hyou[30, i].Value);

                
                // Only rows with a non-empty 商品名 (column 4) are checked. Nameless rows, such as
                // the header row and the starting blanks, keep an empty status and are ignored by
                // the save pass.
                if (Convert.ToString(hyou[4, i].Value) != "" && Convert.ToString(hyou[4, i].Value) != null)
                {
                    // An empty システム番号 is accepted here, because a passing row gets one generated
                    // further down.
                    if (clfun.Isnumeric(Convert.ToString(hyou[1, i].Value)) == false 
                        && (Convert.ToString(hyou[1, i].Value) != null) && Convert.ToString(hyou[1, i].Value) !="")
                    {
                        msg = msg + "システム番号：数字以外入力,";
                    }

                    // Length limits count .NET characters, so a full-width character counts as one
                    // toward the 40.
                    if (Convert.ToString(hyou[2, i].Value).Length > 40)
                    {
                        msg = msg + "商品番号：文字数オーバー（40文字以内）,";
                    }
                    if (Convert.ToString(hyou[3, i].Value).Length > 40)
                    {
                        msg = msg + "ソート番号：文字数オーバー（40文字以内）,";
                    }
                    if (Convert.ToString(hyou[4, i].Value).Length > 50)
                    {
                        msg = msg + "商品名：文字数オーバー（50文字以内）,";
                    }
                    if (Convert.ToString(hyou[5, i].Value).Length > 50)
                    {
                        msg = msg + "フリガナ：文字数オーバー（50文字以内）,";
                    }
                    if (Convert.ToString(hyou[6, i].Value).Length > 20)
                    {
                        msg = msg + "バーコード番号：文字数オーバー（20文字以内）,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[7, i].Value)) == false)
                    {
                        msg = msg + "販売単価税抜：数字以外入力,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[8, i].Value)) == false)
                    {
                        msg = msg + "販売単価税込：数字以外入力,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[9, i].Value)) == false)
                    {
                        msg = msg + "仕入単価税抜：数字以外入力,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[10, i].Value)) == false)
                    {
                        msg = msg + "仕入単価税込：数字以外入力,";
                    }
                    hyou[11, i].Value = clfun.Val(hyou[11, i].Value);
                    // 税区分 is normalised again and must then be exactly 0 or 1; anything else adds
                    // an error.
                    if (Convert.ToString(hyou[11, i].Value) != "1" && Convert.ToString(hyou[11, i].Value) != "0")
                    {
                        msg = msg + "税区分：0課税　1非課税,";
                    }
                    hyou[12, i].Value = clfun.Val(hyou[12, i].Value);
                    // A tax rate code of 0 becomes 1 before the lookup, so an omitted rate falls
                    // back to code 1 instead of failing.
                    if (Convert.ToString(hyou[12, i].Value) == "0")
                    {
                        hyou[12, i].Value = "1";
                    }
                    // A return of 0 from ReceiveFileHelper.存在_税率 means the rate code was not
                    // found.
                    if (ReceiveFileHelper.存在_税率( Convert.ToInt16(hyou[12, i].Value)) == 0)
                    {
                        msg = msg + "税率：税率存在なし,";
                    }
                    if (Convert.ToString(hyou[13, i].Value).Length > 5)
                    {
                        msg = msg + "販売単位：文字数オーバー（5文字以内）,";
                    }
                    hyou[14, i].Value = clfun.Val(hyou[14, i].Value);
                    if (Convert.ToString(hyou[14, i].Value) != "1" && Convert.ToString(hyou[14, i].Value) != "0")
                    {
                        msg = msg + "在庫管理：0管理しない　1管理する,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[15, i].Value)) == false)
                    {
                        msg = msg + "基準数量：数字以外入力,";
                    }
                    // The supplier reference is optional. An empty value or "0" skips the lookup,
                    // and any other value must be found by 存在_仕入先.
                    if (Convert.ToString(hyou[18, i].Value) != ""
                            && Convert.ToString(hyou[18, i].Value) != "0"
                            && Convert.ToString(hyou[18, i].Value) != null)
                    {
                        if (ReceiveFileHelper.存在_仕入先(Convert.ToString(hyou[18, i].Value)) == 0)
                        {
                            msg = msg + "仕入先：仕入先存在なし,";
                        }
                    }
                    // ポイント対象 must be 0 or 1 after Val, the same rule as 在庫管理 above.
                    hyou[19, i].Value = clfun.Val(hyou[19, i].Value);
                    if (Convert.ToString(hyou[19, i].Value) != "1" && Convert.ToString(hyou[19, i].Value) != "0")
                    {
                        msg = msg + "ポイント：0対象　1非対象,";
                    }
                   
                    if (Convert.ToString(hyou[20, i].Value).Length > 50)
                    {
                        msg = msg + "備考表示項目：文字数オーバー（50文字以内）,";
                    }
               
                    // Groups are looked up only when at least one of the three is non-zero. This
                    // importer passes 3 as the first argument of 存在_グループ; customers pass 1,
                    // suppliers 2 and staff 4.
                    if (Convert.ToInt16(hyou[21, i].Value) != 0 
                        || Convert.ToInt16(hyou[22, i].Value) != 0
                        || Convert.ToInt16(hyou[23, i].Value) != 0)
                    {
                        if (ReceiveFileHelper.存在_グループ(3, Convert.ToInt16(hyou[21, i].Value), Convert.ToInt16(hyou[22, i].Value), Convert.ToInt16(hyou[23, i].Value)) == 0)
                        {
                            msg = msg + "グループ：グループ存在なし,";
                        }
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[24, i].Value)) == false)
                    {
                        msg = msg + "最高在庫：数字以外入力,";
                    }
                    if (clfun.Isnumeric(Convert.ToString(hyou[25, i].Value)) == false)
                    {
                        msg = msg + "最低在庫：数字以外入力,";
                    }
                    if (Convert.ToString(hyou[26, i].Value).Length > 100)
                    {
                        msg = msg + "画像1：文字数オーバー（100文字以内）,";
                    }
                    if (Convert.ToString(hyou[27, i].Value).Length > 100)
                    {
                        msg = msg + "画像2：文字数オーバー（100文字以内）,";
                    }
                    if (Convert.ToString(hyou[28, i].Value).Length > 100)
                    {
                        msg = msg + "画像3：文字数オーバー（100文字以内）,";
                    }

                    hyou[30, i].Value = clfun.Val(hyou[30, i].Value);
                    if (Convert.ToString(hyou[30, i].Value) != "1" && Convert.ToString(hyou[30, i].Value) != "0")
                    {
                        msg = msg + "セット商品：0通常商品　1セット商品,";
                    }
                    // The status cell first takes the error text. When msg is empty it becomes
                    // "1", the only status the save pass writes to the table.
                    hyou[0, i].Value = "";
                    hyou[0, i].Value = msg;
                    if (msg == "")
                    {
                        hyou[0, i].Value = "1";
                        //　システム番号
                        if (Convert.ToString(hyou[1, i].Value) == "" ||
                            Convert.ToString(hyou[1, i].Value) == null)
                        {
                            // A missing システム番号 is filled from ReceiveFileHelper.番号取得, and the same
                            // call also fills a missing 商品番号 below.
                            hyou[1, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }
                        // 商品番号
                        if (Convert.ToString(hyou[2, i].Value) == "" ||
                            Convert.ToString(hyou[2, i].Value) == null)
                        {
                            hyou[2, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }

                        //ソート番号        
                        hyou[3, i].Value = ReceiveFileHelper.ソート番号作成(Convert.ToString(hyou[2, i].Value));

                        //バーコード番号
                        if (Convert.ToString(hyou[6, i].Value) == "" ||
                            Convert.ToString(hyou[6, i].Value) == null)
                        {
                            // A missing barcode is built from "2000" followed by the system number
                            // left-padded to 8 digits. System number 123 gives "200000000123",
                            // which is then passed through clfun.バーコード番号作成.
                            hyou[6, i].Value = clfun.バーコード番号作成("2000" + Convert.ToString(hyou[1, i].Value).PadLeft(8, '0'));
                        }

                    }

                }
            }

            //保存開始
            ADODB.Connection cnn = new ADODB.Connection();
            // Save stage. The recordset is opened client-side and static with a pessimistic lock,
            // so records can be added and edited through it.
            ADODB.Recordset rs = new ADODB.Recordset();
            String connectionstring;

            // The same "uridata" connection as the export, so the import writes to the table the
            // export reads.
            connectionstring = Convert.ToString(clfun.f_dbpro("uridata"));

            // データベースをオープンして使用できる状態にします。
            cnn.Open(connectionstring, "", "", 0);

            // 自動保存(新規に行が更新されたら自動で更新する用に)」
            // 下記付けることでユニークキーを取得することができる
            rs.CursorLocation = CursorLocationEnum.adUseClient;

            // Recordsetオブジェクトを開きます。 引数に画面一致の場合即データを更新対象とするものを指定、
            rs.Open("syouhin", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //データ更新項目
            suu = 0;
            int suu_add = 0;
            int err = 0;
            int suu_mae = 0;
            // The update date is taken once, so every record written in this run gets the same
            // value.
            long nitiji = ReceiveFileHelper.当日日付();
            // Column 0 decides each row's path. "1" goes to the database, any other non-empty text
            // goes to hyou_err, and an empty status is skipped.
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                suu_add = 0;
                err = 0;
                // suu_add marks a duplicate and err marks a row that will be written. Both are
                // reset per row, so nothing carries over from the previous row.
                if (Convert.ToString(hyou[0, i].Value) == "1")
                {
                    //存在チェック
                    if (rs.EOF != true)
                    {                      
                        // Filters on 商品番号 with single quotes doubled, so the number O'1 becomes
                        // 商品番号='O''1'. If a record matches, the cursor rests on it and the row
                        // counts as a duplicate. The check is skipped when the cursor is already
                        // at EOF, as with an empty table.
                        rs.Filter = "商品番号='" + Convert.ToString(hyou[2, i].Value).Replace("'", "''") + "'";
                        if (rs.EOF != true)
                        {
                            suu_add = 1;
                            hyou[0, i].Value = "番号重複";
                        }
                    }
                    err = 1;
                    // With the overwrite box unchecked, a duplicate goes to hyou_err as "番号重複" and
                    // is not written. With it checked, err stays 1 and the record found by the
                    // filter is overwritten.
                    if (cb_choufuku.Checked != true && suu_add == 1)
                    {
                        err = 0;
                        this.hyou_err.Rows.Insert(0);
                        hyou_err[0, 0 ].Value =  Convert.ToString(hyou[2, i].Value);
                        hyou_err[1, 0].Value =  Convert.ToString(hyou[4, i].Value);
                        hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                        suu_mae++;
                    }
                    if (err == 1)
                    {
                        // Only new numbers get AddNew, which sets システム番号 from the grid. On
                        // overwrite, the existing record keeps its own システム番号 and the file's value
                        // is not used.
                        if (suu_add == 0)
                        {
                            // データベースに新規登録
                            rs.AddNew("システム番号", Convert.ToInt64(clfun.Val(hyou[1, i].Value)));
                        }


                        // 商品番号 and 基本仕入先番号 are stored upper-cased; the other text fields are
                        // stored as read.
                        rs.Fields["商品番号"].Value = Convert.ToString(hyou[2, i].Value).ToUpper() ;
                        rs.Fields["ソート番号"].Value = Convert.ToString(hyou[3, i].Value);
                        rs.Fields["商品名"].Value = Convert.ToString(hyou[4, i].Value);
                        rs.Fields["フリガナ"].Value = Convert.ToString(hyou[5, i].Value);
                        rs.Fields["バーコード番号"].Value = Convert.ToString(hyou[6, i].Value);
                        // Numeric fields pass through Val once more and then a typed conversion:
                        // Double for prices, quantities and stock limits, Int16 for flags, rates
                        // and groups, and Int64 for the 備考番号 pair.
                        rs.Fields["販売単価税抜"].Value = Convert.ToDouble(clfun.Val(hyou[7, i].Value));
                        rs.Fields["販売単価税込"].Value = Convert.ToDouble(clfun.Val(hyou[8, i].Value));
                        rs.Fields["仕入単価税抜"].Value = Convert.ToDouble(clfun.Val(hyou[9, i].Value));
                        rs.Fields["仕入単価税込"].Value = Convert.ToDouble(clfun.Val(hyou[10, i].Value));
                        rs.Fields["税区分"].Value = Convert.ToInt16(clfun.Val(hyou[11, i].Value));
                        rs.Fields["税率"].Value = Convert.ToInt16(clfun.Val(hyou[12, i].Value));
                        rs.Fields["販売単位"].Value = Convert.ToString(hyou[13, i].Value);
                        rs.Fields["在庫管理"].Value = Convert.ToInt16(clfun.Val(hyou[14, i].Value));
                        rs.Fields["基準数量"].Value = Convert.ToDouble(clfun.Val(hyou[15, i].Value));
                        rs.Fields["備考番号１"].Value = Convert.ToInt64(clfun.Val(hyou[16, i].Value));
                        rs.Fields["備考番号２"].Value = Convert.ToInt64(clfun.Val(hyou[17, i].Value));
                        rs.Fields["基本仕入先番号"].Value = Convert.ToString(hyou[18, i].Value).ToUpper();
                        rs.Fields["ポイント対象"].Value = Convert.ToInt16(clfun.Val(hyou[19, i].Value));
                        rs.Fields["備考表示項目"].Value = Convert.ToString(hyou[20, i].Value);
                        rs.Fields["第１グループ"].Value = Convert.ToInt16(clfun.Val(hyou[21, i].Value));
                        rs.Fields["第２グループ"].Value = Convert.ToInt16(clfun.Val(hyou[22, i].Value));
                        rs.Fields["第３グループ"].Value = Convert.ToInt16(clfun.Val(hyou[23, i].Value));
                        rs.Fields["最高在庫"].Value = Convert.ToDouble(clfun.Val(hyou[24, i].Value));
                        rs.Fields["最低在庫"].Value = Convert.ToDouble(clfun.Val(hyou[25, i].Value));
                        rs.Fields["画像1"].Value = Convert.ToString(hyou[26, i].Value);
                        rs.Fields["画像2"].Value = Convert.ToString(hyou[27, i].Value);
                        rs.Fields["画像3"].Value = Convert.ToString(hyou[28, i].Value);
                        // 更新日 gets the run-wide value captured before the loop, not a per-row
                        // time.
                        rs.Fields["更新日"].Value = nitiji;
                        rs.Fields["セット商品"].Value = Convert.ToInt16(hyou[30, i].Value);
                        // Update commits the added or edited record before the filter is cleared
                        // below.
                        rs.Update();
                        suu++;
                        // The label counts written records only; rows sent to hyou_err are not
                        // included.
                        lab_msg_in.Text = clfun.数字表示(suu)  + "件登録中";
                        Application.DoEvents();

                        // Clearing the filter and moving to the first record restores the full
                        // table, so the next row's EOF test and filter start from a known
                        // position.
                        rs.Filter = "";
                        rs.MoveFirst();

                    }

                }
                else if (Convert.ToString(hyou[0, i].Value) != "" && Convert.ToString(hyou[0, i].Value) != null)
                {
                    // Rows that failed validation carry their error text in column 0 and are
                    // listed with their number and name. Each is inserted at index 0, so the
                    // latest one appears at the top.
                    err = 0;
                    this.hyou_err.Rows.Insert(0);
                    hyou_err[0, 0].Value = Convert.ToString(hyou[2, i].Value);
                    hyou_err[1, 0].Value = Convert.ToString(hyou[4, i].Value);
                    hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                    suu_mae++;
                }               
            }
            // 忘れずに削除
            rs.Close();
            // The connection is closed whether or not any row was written.
            cnn.Close();

            // Reports how many records were written; the rejected rows remain visible in hyou_err.
            lab_msg_in.Text = clfun.数字表示(suu) + "件登録。処理終了しました";

        }



        /// <summary>
        /// Customer import into kokyaku, with the same three stages as the product import over a
        /// 67-column grid. 顧客番号 in column 3 is the duplicate key, and 顧客名 in column 7 decides
        /// whether a row is checked at all. Most field checks go through エラーチェック. Several
        /// out-of-range values are corrected without an error, and 検索電話番号 is derived from the
        /// stored phone number.
        /// </summary>
        private void データーファイル入力_顧客(String finame)
        {
            //metadatagrid 作成
            hyou.RowCount = 1;
            hyou.ColumnCount = 67;

            String ir;
            // The string ends with a comma, so every listed name, 担当事業所 at index 64 included, is
            // peeled off as a header by the loop below.
            ir = "更新,システム番号,バーコード番号,顧客番号,ソート番号,付加番号１,付加番号２,顧客名,フリガナ,正式名,法人区分,郵便番号,県名,住所１,住所２,代表者１,代表者１役職,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,従業員数,本店表示番号,本店社名,本店郵便番号,本店県名,本店住所１,本店住所２,本店電話番号,本店ＦＡＸ番号,本店担当部署,本店担当者,本店敬称,販売方法,締日,消費税区分,消費税端数,消費税計算,サイト,支払日,基本支払方法,振込口座,請求表示番号,請求名称,請求郵便番号,請求県名,請求住所１,請求住所２,請求電話番号,請求ＦＡＸ番号,請求担当者,請求敬称,請求メールアドレス,担当社員,請求書タイプ,売上伝票タイプ,受注伝票タイプ,見積書タイプ,資本金,第１グループ,第２グループ,第３グループ,担当事業所,";
            for (int i = 0; i <= hyou.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou[i, 0].Value = "";
            }

            // As in the product import, the three starting rows stay blank and are skipped because
            // column 7 is empty.
            hyou.RowCount = 3;

            //error
            hyou_err.RowCount = 1;
            hyou_err.ColumnCount = 3;
            ir = "顧客番号,顧客名,エラー種類,";
            for (int i = 0; i <= hyou_err.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou_err.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou_err[i, 0].Value = "";
            }
            hyou_err.ReadOnly = true;
            hyou_err.Columns[0].Width = 150;
            hyou_err.Columns[1].Width = 250;
            hyou_err.Columns[2].Width = 310;
            hyou_err.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_err.RowHeadersVisible = false;
            hyou_err.RowCount = 1;
            String moji, moji2;
            moji = "";


            System.Text.Encoding sjisEncoding = System.Text.Encoding.GetEncoding("Shift-JIS");
            System.IO.StreamReader sr;

            try
            {
                // Open errors are handled as in the product import: one message, and a return
                // before any database work.
                sr = new System.IO.StreamReader(finame, sjisEncoding);

            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
                return;
            }
            int suu;
            suu = 0;
            String kugiri_syu;
            while (sr.Peek() != -1)
            {

                moji = sr.ReadLine();
                kugiri_syu = clfun.文字区切種類取得(moji);
                moji2 = "";



                if (moji == null)
                {
                    break;
                }
                // New rows go in at index 0, giving reverse file order; up to 66 fields of each
                // line are read into columns 1 to 66.
                hyou.Rows.Insert(0);
                for (int i = 1; i <= hyou.ColumnCount - 1; i++)
                {
                    if (moji.Length == 0)
                    {
                        break;
                    }
                    moji2 = clfun.文字区切01_文字取出(moji, kugiri_syu);
                    moji = clfun.文字区切02_元文字列(moji, kugiri_syu);
                    // Header detection is the same as in the product import: a first field of
                    // "システム番号" resets the count and leaves a blank row.
                    if (Convert.ToString(moji2) == "システム番号" && i == 1)
                    {
                        suu = -1;
                        break;
                    }
                    hyou[i, 0].Value = Convert.ToString(moji2);
                }
                suu++;
                lab_msg_in.Text = "読込件数:" + Convert.ToString(suu); 
                Application.DoEvents();
            }
            sr.Close();
            lab_msg_in.Text = "項目チェック中";
            Application.DoEvents();

            String msg;
            msg = "";
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                msg = "";
                // A row is checked only when 顧客名 (column 7) is present; all other rows keep an
                // empty status and are never written.
                if (Convert.ToString(hyou[7, i].Value) != "" && Convert.ToString(hyou[7, i].Value) != null)
                {
                    // エラーチェック returns "" or one message ending with a comma, so appending keeps
                    // msg a comma-separated list. The last argument is the length limit and is
                    // ignored for "uint".
                    msg = msg + エラーチェック("システム番号", "uint", Convert.ToString(hyou[1, i].Value), 0);
                    msg = msg + エラーチェック("バーコード番号", "string", Convert.ToString(hyou[2, i].Value), 50);
                    msg = msg + エラーチェック("顧客番号", "string", Convert.ToString(hyou[3, i].Value), 20);
                    msg = msg + エラーチェック("ソート番号", "string", Convert.ToString(hyou[4, i].Value), 20);
                    msg = msg + エラーチェック("付加番号１", "string", Convert.ToString(hyou[5, i].Value), 20);
                    msg = msg + エラーチェック("付加番号２", "string", Convert.ToString(hyou[6, i].Value), 20);
                    msg = msg + エラーチェック("顧客名", "string", Convert.ToString(hyou[7, i].Value), 50);
                    msg = msg + エラーチェック("フリガナ", "string", Convert.ToString(hyou[8, i].Value), 50);
                    msg = msg + エラーチェック("正式名", "string", Convert.ToString(hyou[9, i].Value), 50);
                    msg = msg + エラーチェック("法人区分", "string", Convert.ToString(hyou[10, i].Value), 10);
                    msg = msg + エラーチェック("郵便番号", "string", Convert.ToString(hyou[11, i].Value), 10);
                    msg = msg + エラーチェック("県名", "string", Convert.ToString(hyou[12, i].Value), 8);
                    msg = msg + エラーチェック("住所１", "string", Convert.ToString(hyou[13, i].Value), 50);
                    msg = msg + エラーチェック("住所２", "string", Convert.ToString(hyou[14, i].Value), 50);
                    msg = msg + エラーチェック("代表者１", "string", Convert.ToString(hyou[15, i].Value), 30);
                    msg = msg + エラーチェック("代表者１役職", "string", Convert.ToString(hyou[16, i].Value), 30);
                    msg = msg + エラーチェック("電話番号", "string", Convert.ToString(hyou[17, i].Value), 20);
                    msg = msg + エラーチェック("ＦＡＸ番号", "string", Convert.ToString(hyou[18, i].Value), 20);
                    msg = msg + エラーチェック("メールアドレス", "string", Convert.ToString(hyou[19, i].Value), 100);
                    msg = msg + エラーチェック("ホームページ", "string", Convert.ToString(hyou[20, i].Value), 100);
                    msg = msg + エラーチェック("担当者", "string", Convert.ToString(hyou[21, i].Value), 30);
                    msg = msg + エラーチェック("敬称", "string", Convert.ToString(hyou[22, i].Value), 5);
                    // 従業員数 may be empty; when present it must pass Isnumeric, and it is stored
                    // through Val as Int64.
                    msg = msg + エラーチェック("従業員数", "uint", Convert.ToString(hyou[23, i].Value), 0);
                    msg = msg + エラーチェック("本店表示番号", "string", Convert.ToString(hyou[24, i].Value), 20);
                    msg = msg + エラーチェック("本店社名", "string", Convert.ToString(hyou[25, i].Value), 50);
                    msg = msg + エラーチェック("本店郵便番号", "string", Convert.ToString(hyou[26, i].Value), 10);
                    msg = msg + エラーチェック("本店県名", "string", Convert.ToString(hyou[27, i].Value), 8);
                    msg = msg + エラーチェック("本店住所１", "string", Convert.ToString(hyou[28, i].Value), 50);
                    msg = msg + エラーチェック("本店住所２", "string", Convert.ToString(hyou[29, i].Value), 50);
                    msg = msg + エラーチェック("本店電話番号", "string", Convert.ToString(hyou[30, i].Value), 20);
                    msg = msg + エラーチェック("本店ＦＡＸ番号", "string", Convert.ToString(hyou[31, i].Value), 20);
                    msg = msg + エラーチェック("本店担当部署", "string", Convert.ToString(hyou[32, i].Value), 30);
                    msg = msg + エラーチェック("本店担当者", "string", Convert.ToString(hyou[33, i].Value), 30);
                    msg = msg + エラーチェック("本店敬称", "string", Convert.ToString(hyou[34, i].Value), 5);
                    // 販売方法 must be 0 or 1 after Val; anything else adds an error.
                    hyou[35, i].Value = clfun.Val(hyou[35, i].Value);
                    if (Convert.ToString(hyou[35, i].Value) != "1" && Convert.ToString(hyou[35, i].Value) != "0")
                    {
                        msg = msg + "販売方法：0売掛　1現金販売,";
                    }
                    hyou[36, i].Value = clfun.Val(hyou[36, i].Value);
                    // A 締日 outside 1 to 31 is set to 31 instead of raising an error, so 0 or 45
                    // both become 31.
                    if (Convert.ToInt16(hyou[36, i].Value) < 1 || Convert.ToInt16(hyou[36, i].Value) > 31)
                    {
                        hyou[36, i].Value = 31;
                    }
                    hyou[37, i].Value = clfun.Val(hyou[37, i].Value);
                    if (Convert.ToString(hyou[37, i].Value) != "1" && Convert.ToString(hyou[37, i].Value) != "0")
                    {
                        msg = msg + "消費税区分：0外税　1内税,";
                    }
                    hyou[38, i].Value = clfun.Val(hyou[38, i].Value);
                    if (Convert.ToString(hyou[38, i].Value) != "1" && Convert.ToString(hyou[38, i].Value) != "0" && Convert.ToString(hyou[38, i].Value) != "2")
                    {
                        // 消費税端数 accepts 0, 1 or 2; 消費税計算 below accepts 0 to 3.
                        msg = msg + "消費税端数：0四捨五入　1切捨て　2切上,";
                    }
                    hyou[39, i].Value = clfun.Val(hyou[39, i].Value);
                    if (Convert.ToString(hyou[39, i].Value) != "1" && Convert.ToString(hyou[39, i].Value) != "0"
                        && Convert.ToString(hyou[39, i].Value) != "2" && Convert.ToString(hyou[39, i].Value) != "3")
                    {
                        msg = msg + "消費税計算：0商品毎　１伝票毎　２請求毎　３行合計,";
                    }
                    hyou[40, i].Value = clfun.Val(hyou[40, i].Value);
                    // A サイト outside 0 to 12 is reset to "0" without an error.
                    if (Convert.ToInt16(hyou[40, i].Value) < 0 || Convert.ToInt16(hyou[40, i].Value) > 12)
                    {
                        hyou[40, i].Value = "0";
                    }
                    hyou[41, i].Value = clfun.Val(hyou[41, i].Value);
                    // A 支払日 outside 1 to 31 is reset to "1" without an error.
                    if (Convert.ToInt16(hyou[41, i].Value) < 1 || Convert.ToInt16(hyou[41, i].Value) > 31)
                    {
                        hyou[41, i].Value = "1";
                    }
                    hyou[42, i].Value = clfun.Val(hyou[42, i].Value);
                    if (Convert.ToString(hyou[42, i].Value) != "1" && Convert.ToString(hyou[42, i].Value) != "0"
                       && Convert.ToString(hyou[42, i].Value) != "2")
                    {
                        // 基本支払方法 accepts 0, 1 or 2; other values add an error.
                        msg = msg + "基本支払方法：0現金　1振込　2手形,";
                    }
                        if (Convert.ToString(hyou[43, i].Value) != ""
                            && Convert.ToString(hyou[43, i].Value) != "0"
                            && Convert.ToString(hyou[43, i].Value) != null)
                        {
                            // 振込口座 is optional. An empty value or "0" skips the lookup; otherwise
                            // its Val must be found by 存在_口座.
                            if (ReceiveFileHelper.存在_口座(Convert.ToInt64(clfun.Val(hyou[43, i].Value))) == 0)
                            {
                                msg = msg + "振込口座：口座存在なし,";
                            }
                        }
                    msg = msg + エラーチェック("請求表示番号", "string", Convert.ToString(hyou[44, i].Value), 20);
                    msg = msg + エラーチェック("請求名称", "string", Convert.ToString(hyou[45, i].Value), 50);
                    msg = msg + エラーチェック("請求郵便番号", "string", Convert.ToString(hyou[46, i].Value), 10);
                    msg = msg + エラーチェック("請求県名", "string", Convert.ToString(hyou[47, i].Value), 8);
                    msg = msg + エラーチェック("請求住所１", "string", Convert.ToString(hyou[48, i].Value), 50);
                    msg = msg + エラーチェック("請求住所２", "string", Convert.ToString(hyou[49, i].Value), 50);
                    msg = msg + エラーチェック("請求電話番号", "string", Convert.ToString(hyou[50, i].Value), 20);
                    msg = msg + エラーチェック("請求ＦＡＸ番号", "string", Convert.ToString(hyou[51, i].Value), 20);
                    msg = msg + エラーチェック("請求担当者", "string", Convert.ToString(hyou[52, i].Value), 30);
                    msg = msg + エラーチェック("請求敬称", "string", Convert.ToString(hyou[53, i].Value), 5);
                    msg = msg + エラーチェック("請求メールアドレス", "string", Convert.ToString(hyou[54, i].Value), 100);

                    if (Convert.ToString(hyou[55, i].Value) != ""
                        && Convert.ToString(hyou[55, i].Value) != "0"
                        && Convert.ToString(hyou[55, i].Value) != null)
                    {
                        // 担当社員 is optional in the same way and must be found by 存在_社員 when given.
                        if (ReceiveFileHelper.存在_社員(Convert.ToString(hyou[55, i].Value)) == 0)
                        {
                            msg = msg + "社員：社員登録なし,";
                        }
                    }

                    // The slip and form type columns are only normalised with Val; no range is
                    // checked for them.
                    hyou[56, i].Value = clfun.Val(hyou[56, i].Value);
                    hyou[57, i].Value = clfun.Val(hyou[57, i].Value);
                    hyou[58, i].Value = clfun.Val(hyou[58, i].Value);
                    hyou[59, i].Value = clfun.Val(hyou[59, i].Value);
                    msg = msg + エラーチェック("資本金", "uint", Convert.ToString(hyou[60, i].Value), 0);
                    hyou[61, i].Value = clfun.Val(hyou[61, i].Value);
                    hyou[62, i].Value = clfun.Val(hyou[62, i].Value);
                    hyou[63, i].Value = clfun.Val(hyou[63, i].Value);
                    if (Convert.ToInt16(hyou[61, i].Value) != 0
                        || Convert.ToInt16(hyou[62, i].Value) != 0
                        || Convert.ToInt16(hyou[63, i].Value) != 0)
                    {
                        // Group lookup for customers uses 1 as the first argument; it runs only
                        // when at least one group is non-zero.
                        if (ReceiveFileHelper.存在_グループ(1, Convert.ToInt16(hyou[61, i].Value), Convert.ToInt16(hyou[62, i].Value), Convert.ToInt16(hyou[63, i].Value)) == 0)
                        {
                            msg = msg + "グループ：グループ存在なし,";
                        }
                    }

                    hyou[64, i].Value = clfun.Val(hyou[64, i].Value);
                    // A 担当事業所 of 0 becomes 1, so a blank value lands on 1.
                    if (Convert.ToString(hyou[64, i].Value) == "0")
                    {
                        hyou[64, i].Value = 1;
                    }
                    if (msg == "")
                    {
                        hyou[0, i].Value = "1";
                        //　システム番号
                        if (Convert.ToString(hyou[1, i].Value) == "" ||
                            Convert.ToString(hyou[1, i].Value) == null)
                        {
                            // Missing system and customer numbers come from 番号取得. The sort number
                            // is then rebuilt from 顧客番号, replacing any value in the file.
                            hyou[1, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }
                        // 顧客番号
                        if (Convert.ToString(hyou[3, i].Value) == "" ||
                            Convert.ToString(hyou[3, i].Value) == null)
                        {
                            hyou[3, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }

                        //ソート番号        
                        hyou[4, i].Value = ReceiveFileHelper.ソート番号作成(Convert.ToString(hyou[3, i].Value));

                        // バーコード番号        (2001 + システム番号）
                        if (Convert.ToString(hyou[2, i].Value) == "" ||
                            Convert.ToString(hyou[2, i].Value) == null)
                        {
                            // The default barcode uses the prefix 2001, so system number 45 gives
                            // "200100000045" before clfun.バーコード番号作成.
                            hyou[2, i].Value = clfun.バーコード番号作成("2001" + Convert.ToString(hyou[1, i].Value).PadLeft(8, '0'));
                        }

                    }
                    else
                    {
                        // A failed row keeps its error text as its status and is listed in
                        // hyou_err during the save pass.
                        hyou[0, i].Value =  msg;
                    }
                }
            }

            //保存開始
            ADODB.Connection cnn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            String connectionstring;

            connectionstring = Convert.ToString(clfun.f_dbpro("uridata"));

            // データベースをオープンして使用できる状態にします。
            cnn.Open(connectionstring, "", "", 0);

            // 自動保存(新規に行が更新されたら自動で更新する用に)」
            // 下記付けることでユニークキーを取得することができる
            rs.CursorLocation = CursorLocationEnum.adUseClient;

            // Recordsetオブジェクトを開きます。 引数に画面一致の場合即データを更新対象とするものを指定、
            rs.Open("kokyaku", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //データ更新項目
            suu = 0;
            int suu_add = 0;
            int err = 0;
            int suu_mae = 0;
            long nitiji = ReceiveFileHelper.当日日付();
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                suu_add = 0;
                err = 0;
                if (Convert.ToString(hyou[0, i].Value) == "1")
                {
                    //存在チェック
                    if (rs.EOF != true)
                    {
                        // The duplicate lookup filters on 顧客番号 with single quotes doubled; a match
                        // leaves the cursor on the existing record.
                        rs.Filter = "顧客番号='" + Convert.ToString(hyou[3, i].Value).Replace("'", "''") + "'";
                        if (rs.EOF != true)
                        {
                            suu_add = 1;
                            hyou[0, i].Value = "番号重複";
                        }
                    }
                    err = 1;
                    // The overwrite checkbox decides duplicates exactly as in the product import.
                    if (cb_choufuku.Checked != true && suu_add == 1)
                    {
                        err = 0;
                        this.hyou_err.Rows.Insert(0);
                        hyou_err[0, 0].Value = Convert.ToString(hyou[3, i].Value);
                        hyou_err[1, 0].Value = Convert.ToString(hyou[7, i].Value);
                        hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                        suu_mae++;
                    }
                    if (err == 1)
                    {
                        // For a new record, システム番号 is converted with Convert.ToInt64 directly. The
                        // check pass has either found it numeric or filled it from 番号取得.
                        if (suu_add == 0)
                        {
                            // データベースに新規登録
                            rs.AddNew("システム番号", Convert.ToInt64( hyou[1, i].Value));
                        }

                        rs.Fields["バーコード番号"].Value = Convert.ToString(hyou[2, i].Value);
                        // 顧客番号, 本店表示番号, 請求表示番号, 担当社員 and 担当事業所 are stored upper-cased.
                        rs.Fields["顧客番号"].Value = Convert.ToString(hyou[3, i].Value).ToUpper();
                        rs.Fields["ソート番号"].Value = Convert.ToString(hyou[4, i].Value);
                        rs.Fields["付加番号１"].Value = Convert.ToString(hyou[5, i].Value);
                        rs.Fields["付加番号２"].Value = Convert.ToString(hyou[6, i].Value);
                        rs.Fields["顧客名"].Value = Convert.ToString(hyou[7, i].Value);
                        rs.Fields["フリガナ"].Value = Convert.ToString(hyou[8, i].Value);
                        rs.Fields["正式名"].Value = Convert.ToString(hyou[9, i].Value);
                        rs.Fields["法人区分"].Value = Convert.ToString(hyou[10, i].Value);
                        rs.Fields["郵便番号"].Value = Convert.ToString(hyou[11, i].Value);
                        rs.Fields["県名"].Value = Convert.ToString(hyou[12, i].Value);
                        rs.Fields["住所１"].Value = Convert.ToString(hyou[13, i].Value);
                        rs.Fields["住所２"].Value = Convert.ToString(hyou[14, i].Value);
                        rs.Fields["代表者１"].Value = Convert.ToString(hyou[15, i].Value);
                        rs.Fields["代表者１役職"].Value = Convert.ToString(hyou[16, i].Value);
                        rs.Fields["電話番号"].Value = Convert.ToString(hyou[17, i].Value);
                        rs.Fields["ＦＡＸ番号"].Value = Convert.ToString(hyou[18, i].Value);
                        rs.Fields["メールアドレス"].Value = Convert.ToString(hyou[19, i].Value);
                        rs.Fields["ホームページ"].Value = Convert.ToString(hyou[20, i].Value);
                        rs.Fields["担当者"].Value = Convert.ToString(hyou[21, i].Value);
                        rs.Fields["敬称"].Value = Convert.ToString(hyou[22, i].Value);
                        rs.Fields["従業員数"].Value = Convert.ToInt64(clfun.Val(hyou[23, i].Value));                 

                        rs.Fields["本店表示番号"].Value = Convert.ToString(hyou[24, i].Value).ToUpper() ;
                        rs.Fields["本店社名"].Value = Convert.ToString(hyou[25, i].Value) ;
                        rs.Fields["本店郵便番号"].Value = Convert.ToString(hyou[26, i].Value);
                        rs.Fields["本店県名"].Value = Convert.ToString(hyou[27, i].Value);
                        rs.Fields["本店住所１"].Value = Convert.ToString(hyou[28, i].Value);
                        rs.Fields["本店住所２"].Value =  Convert.ToString(hyou[29, i].Value);
                        rs.Fields["本店電話番号"].Value =Convert.ToString(hyou[30, i].Value) ;
                        rs.Fields["本店ＦＡＸ番号"].Value =Convert.ToString(hyou[31, i].Value);
                        rs.Fields["本店担当部署"].Value = Convert.ToString(hyou[32, i].Value);
                        rs.Fields["本店担当者"].Value =  Convert.ToString(hyou[33, i].Value);
                        rs.Fields["本店敬称"].Value =Convert.ToString(hyou[34, i].Value);

                        rs.Fields["販売方法"].Value = Convert.ToInt16(clfun.Val(hyou[35, i].Value));
                        // 締日, サイト and 支払日 are stored after the silent corrections made in the
                        // check pass.
                        rs.Fields["締日"].Value = Convert.ToInt16(clfun.Val(hyou[36, i].Value));
                        rs.Fields["消費税区分"].Value = Convert.ToInt16(clfun.Val(hyou[37, i].Value));
                        rs.Fields["消費税端数"].Value = Convert.ToInt16(clfun.Val(hyou[38, i].Value));
                        rs.Fields["消費税計算"].Value = Convert.ToInt16(clfun.Val(hyou[39, i].Value));
                        rs.Fields["サイト"].Value = Convert.ToInt16(clfun.Val(hyou[40, i].Value));
                        rs.Fields["支払日"].Value = Convert.ToInt16(clfun.Val(hyou[41, i].Value));
                        rs.Fields["基本支払方法"].Value = Convert.ToInt16(clfun.Val(hyou[42, i].Value));
                        rs.Fields["振込口座"].Value = Convert.ToInt64(clfun.Val(hyou[43, i].Value));

                        rs.Fields["請求表示番号"].Value =Convert.ToString(hyou[44, i].Value).ToUpper() ;
                        rs.Fields["請求名称"].Value = Convert.ToString(hyou[45, i].Value);
                        rs.Fields["請求郵便番号"].Value = Convert.ToString(hyou[46, i].Value);
                        rs.Fields["請求県名"].Value = Convert.ToString(hyou[47, i].Value);
                        rs.Fields["請求住所１"].Value = Convert.ToString(hyou[48, i].Value);
                        rs.Fields["請求住所２"].Value = Convert.ToString(hyou[49, i].Value);
                        rs.Fields["請求電話番号"].Value = Convert.ToString(hyou[50, i].Value);
                        rs.Fields["請求ＦＡＸ番号"].Value =Convert.ToString(hyou[51, i].Value);
                        rs.Fields["請求担当者"].Value = Convert.ToString(hyou[52, i].Value);
                        rs.Fields["請求敬称"].Value =Convert.ToString(hyou[53, i].Value);
                        rs.Fields["請求メールアドレス"].Value = Convert.ToString(hyou[54, i].Value);
                        rs.Fields["担当社員"].Value =Convert.ToString(hyou[55, i].Value).ToUpper();
                        rs.Fields["請求書タイプ"].Value = Convert.ToInt64(clfun.Val(hyou[56, i].Value));
                        rs.Fields["売上伝票タイプ"].Value = Convert.ToInt64(clfun.Val(hyou[57, i].Value));
                        rs.Fields["受注伝票タイプ"].Value = Convert.ToInt64(clfun.Val(hyou[58, i].Value));
                        rs.Fields["見積書タイプ"].Value = Convert.ToInt64(clfun.Val(hyou[59, i].Value));
                        rs.Fields["資本金"].Value = Convert.ToInt64(clfun.Val(hyou[60, i].Value));
                        rs.Fields["第１グループ"].Value = Convert.ToInt16(clfun.Val(hyou[61, i].Value));
                        rs.Fields["第２グループ"].Value = Convert.ToInt16(clfun.Val(hyou[62, i].Value));
                        rs.Fields["第３グループ"].Value = Convert.ToInt16(clfun.Val(hyou[63, i].Value));
                        rs.Fields["担当事業所"].Value = Convert.ToString(hyou[64, i].Value).ToUpper();

                        // 検索電話番号 is computed from the 電話番号 value just assigned to the record, so
                        // this line must stay after that assignment.
                        rs.Fields["検索電話番号"].Value = clfun.文字検索電話番号作成(Convert.ToString(rs.Fields["電話番号"].Value));

                        // Every written record gets the date captured once before the loop.
                        rs.Fields["更新日"].Value = nitiji;
                        suu++;
                        lab_msg_in.Text = clfun.数字表示(suu) + "件登録中";
                        Application.DoEvents();
                        // The filter is cleared and the cursor moved to the first record, so the
                        // next row's duplicate check searches the whole table.
                        rs.Filter = "";
                        rs.MoveFirst();
                    }
                }
                else if (Convert.ToString(hyou[0, i].Value) != "" && Convert.ToString(hyou[0, i].Value) != null)
                {
                    err = 0;
                    this.hyou_err.Rows.Insert(0);
                    // Rejected customer rows are listed with 顧客番号 and 顧客名.
                    hyou_err[0, 0].Value = Convert.ToString(hyou[3, i].Value);
                    hyou_err[1, 0].Value = Convert.ToString(hyou[7, i].Value);
                    hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                    suu_mae++;
                }
            }
            // 忘れずに削除
            rs.Close();
            cnn.Close();
          
            // Reports the written count after the connection is closed.
            lab_msg_in.Text = clfun.数字表示(suu) + "件登録。処理終了しました";
        }


        /// <summary>
        /// Supplier import into siiresaki, with the same three stages over a 33-column grid. 仕入先番号
        /// in column 2 is the duplicate key, and 仕入先名 in column 4 decides whether a row is checked.
        /// Payment-term fields follow the customer rules, groups are looked up with kind 2, and
        /// barcodes use the prefix 2002.
        /// </summary>
        private void データーファイル入力_仕入先(String finame)
        {
            //metadatagrid 作成
            hyou.RowCount = 1;
            hyou.ColumnCount = 33;

            String ir;
            ir = "更新,システム番号,仕入先番号,ソート番号,仕入先名,フリガナ,正式名,郵便番号,県名,住所１,住所２,電話番号,ＦＡＸ番号,メールアドレス,ホームページ,担当者,敬称,購入方法,締日,消費税区分,消費税端数,消費税計算,サイト,支払日,基本支払方法,振込銀行名,振込口座番号,第１グループ,第２グループ,第３グループ,バーコード番号,担当事業所";
            for (int i = 0; i <= hyou.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou[i, 0].Value = "";
            }

            // The three blank starting rows are skipped later because column 4 is empty.
            hyou.RowCount = 3;

            //error
            hyou_err.RowCount = 1;
            hyou_err.ColumnCount = 3;
            ir = "仕入先番号,仕入先名,エラー種類,";
            for (int i = 0; i <= hyou_err.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou_err.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou_err[i, 0].Value = "";
            }
            hyou_err.ReadOnly = true;
            hyou_err.Columns[0].Width = 150;
            hyou_err.Columns[1].Width = 250;
            hyou_err.Columns[2].Width = 310;
            hyou_err.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_err.RowHeadersVisible = false;
            hyou_err.RowCount = 1;
            String moji, moji2;
            moji = "";


            System.Text.Encoding sjisEncoding = System.Text.Encoding.GetEncoding("Shift-JIS");
            System.IO.StreamReader sr;

            try
            {
                // The file is read as Shift-JIS; an open error shows a message and returns before
                // the database is touched.
                sr = new System.IO.StreamReader(finame, sjisEncoding);           

            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
                return;
            }
            int suu;
            suu = 0;
            String kugiri_syu;
            while (sr.Peek() != -1)
            {

                moji = sr.ReadLine();
                kugiri_syu = clfun.文字区切種類取得(moji);
                moji2 = "";



                if (moji == null)
                {
                    break;
                }
                // Each line fills row 0 of a newly inserted row, columns 1 to 32.
                hyou.Rows.Insert(0);
                for (int i = 1; i <= hyou.ColumnCount - 1; i++)
                {
                    if (moji.Length == 0)
                    {
                        break;
                    }
                    moji2 = clfun.文字区切01_文字取出(moji, kugiri_syu);
                    moji = clfun.文字区切02_元文字列(moji, kugiri_syu);
                    // A "システム番号" first field marks the header line and resets the count, as in the
                    // other importers.
                    if (Convert.ToString(moji2) == "システム番号" && i == 1)
                    {
                        suu = -1;
                        break;
                    }
                    hyou[i, 0].Value = Convert.ToString(moji2);
                }
                suu++;
                lab_msg_in.Text = "読込件数:" + Convert.ToString(suu);
                Application.DoEvents();
            }
            sr.Close();

            lab_msg_in.Text = "項目チェック中";
            Application.DoEvents();
            String msg;
            msg = "";
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {               
                msg = "";
                // Only rows with a 仕入先名 are validated and can reach the database.
                if (Convert.ToString(hyou[4, i].Value) != "" && Convert.ToString(hyou[4, i].Value) != null)
                {
                    // Length limits differ from the customer ones, for example 100 characters for
                    // names and addresses here.
                    msg = msg + エラーチェック("システム番号", "uint", Convert.ToString(hyou[1, i].Value), 0);
                    msg = msg + エラーチェック("仕入先番号", "string", Convert.ToString(hyou[2, i].Value), 40);
                    msg = msg + エラーチェック("ソート番号", "string", Convert.ToString(hyou[3, i].Value), 40);
                    msg = msg + エラーチェック("仕入先名", "string", Convert.ToString(hyou[4, i].Value), 100);
                    msg = msg + エラーチェック("フリガナ", "string", Convert.ToString(hyou[5, i].Value), 100);
                    msg = msg + エラーチェック("正式名", "string", Convert.ToString(hyou[6, i].Value), 100);
                    msg = msg + エラーチェック("郵便番号", "string", Convert.ToString(hyou[7, i].Value), 10);
                    msg = msg + エラーチェック("県名", "string", Convert.ToString(hyou[8, i].Value), 16);
                    msg = msg + エラーチェック("住所１", "string", Convert.ToString(hyou[9, i].Value), 100);
                    msg = msg + エラーチェック("住所２", "string", Convert.ToString(hyou[10, i].Value), 100);
                    msg = msg + エラーチェック("電話番号", "string", Convert.ToString(hyou[11, i].Value), 20);
                    msg = msg + エラーチェック("ＦＡＸ番号", "string", Convert.ToString(hyou[12, i].Value), 20);
                    msg = msg + エラーチェック("メールアドレス", "string", Convert.ToString(hyou[13, i].Value), 100);
                    msg = msg + エラーチェック("ホームページ", "string", Convert.ToString(hyou[14, i].Value), 100);
                    msg = msg + エラーチェック("担当者", "string", Convert.ToString(hyou[15, i].Value), 60);
                    msg = msg + エラーチェック("敬称", "string", Convert.ToString(hyou[16, i].Value), 10);
                    // Bank name, account number and barcode are checked as text with limits of 70,
                    // 50 and 25.
                    msg = msg + エラーチェック("振込銀行名", "string", Convert.ToString(hyou[25, i].Value), 70);
                    msg = msg + エラーチェック("振込口座番号", "string", Convert.ToString(hyou[26, i].Value), 50);                 
                    msg = msg + エラーチェック("バーコード番号", "string", Convert.ToString(hyou[30, i].Value), 25);
                    hyou[17, i].Value = clfun.Val(hyou[17, i].Value);
                    if (Convert.ToString(hyou[17, i].Value) != "1" && Convert.ToString(hyou[17, i].Value) != "0")
                    {
                        // 購入方法 must be 0 or 1 after Val.
                        msg = msg + "購入方法：0売掛　1現金購入,";
                    }
                    hyou[18, i].Value = clfun.Val(hyou[18, i].Value);
                    if (Convert.ToInt16(hyou[18, i].Value) < 1 || Convert.ToInt16(hyou[18, i].Value) > 31)
                    {
                        // A 締日 outside 1 to 31 becomes 31, as for customers.
                        hyou[18, i].Value = 31;
                    }
                    hyou[19, i].Value = clfun.Val(hyou[19, i].Value);
                    if (Convert.ToString(hyou[19, i].Value) != "1" && Convert.ToString(hyou[19, i].Value) != "0")
                    {
                        msg = msg + "消費税区分：0外税　1総額表示,";
                    }
                    hyou[20, i].Value = clfun.Val(hyou[20, i].Value);
                    if (Convert.ToString(hyou[20, i].Value) != "1" && Convert.ToString(hyou[20, i].Value) != "0" && Convert.ToString(hyou[20, i].Value) != "2")
                    {
                        msg = msg + "消費税端数：0四捨五入　1切捨て　2切上,";
                    }
                    hyou[21, i].Value = clfun.Val(hyou[21, i].Value);
                    if (Convert.ToString(hyou[21, i].Value) != "1" && Convert.ToString(hyou[21, i].Value) != "0"
                        && Convert.ToString(hyou[21, i].Value) != "2" && Convert.ToString(hyou[21, i].Value) != "3")
                    {
                        msg = msg + "消費税計算：0商品毎　１伝票毎　２請求毎　３行合計,";
                    }
                    hyou[22, i].Value = clfun.Val(hyou[22, i].Value);
                    if (Convert.ToInt16(hyou[22, i].Value) < 0 || Convert.ToInt16(hyou[22, i].Value) > 12)
                    {
                        // A サイト outside 0 to 12 becomes "0", and a 支払日 outside 1 to 31 becomes "1"
                        // just below.
                        hyou[22, i].Value = "0";
                    }
                    hyou[23, i].Value = clfun.Val(hyou[23, i].Value);
                    if (Convert.ToInt16(hyou[23, i].Value) < 1 || Convert.ToInt16(hyou[23, i].Value) > 31)
                    {
                        hyou[23, i].Value = "1";
                    }
                    hyou[24, i].Value = clfun.Val(hyou[24, i].Value);
                    if (Convert.ToString(hyou[24, i].Value) != "1" && Convert.ToString(hyou[24, i].Value) != "0"
                       && Convert.ToString(hyou[24, i].Value) != "2")
                    {
                        msg = msg + "基本支払方法：0現金　1振込　2手形,";
                    }
                    hyou[27, i].Value = clfun.Val(hyou[27, i].Value);
                    hyou[28, i].Value = clfun.Val(hyou[28, i].Value);
                    hyou[29, i].Value = clfun.Val(hyou[29, i].Value);
                    if (Convert.ToInt16(hyou[27, i].Value) != 0
                           || Convert.ToInt16(hyou[28, i].Value) != 0
                           || Convert.ToInt16(hyou[29, i].Value) != 0)
                    {
                        // The group lookup passes kind 2 and runs only when some group is
                        // non-zero.
                        if (ReceiveFileHelper.存在_グループ(2, Convert.ToInt16(hyou[27, i].Value), Convert.ToInt16(hyou[28, i].Value), Convert.ToInt16(hyou[29, i].Value)) == 0)
                        {
                            msg = msg + "グループ：グループ存在なし,";
                        }
                    }

                    // Columns 31 and 32 (written to 担当事業所 and 担当社員) turn 0 into 1 after Val.
                    hyou[31, i].Value = clfun.Val(hyou[31, i].Value);
                    if (Convert.ToString(hyou[31, i].Value) == "0")
                    {
                        hyou[31, i].Value = 1;
                    }
                    hyou[32, i].Value = clfun.Val(hyou[32, i].Value);
                    if (Convert.ToString(hyou[32, i].Value) == "0")
                    {
                        hyou[32, i].Value = 1;
                    }
                    if (msg == "")
                    {
                        hyou[0, i].Value = "1";
                        //　システム番号
                        if (Convert.ToString(hyou[1, i].Value) == "" ||
                            Convert.ToString(hyou[1, i].Value) == null)
                        {
                            // Missing numbers come from 番号取得. The sort number is then rebuilt from
                            // its own column 3, not from 仕入先番号.
                            hyou[1, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }
                        // 仕入先番号
                        if (Convert.ToString(hyou[2, i].Value) == "" ||
                            Convert.ToString(hyou[2, i].Value) == null)
                        {
                            hyou[2, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }

                        //ソート番号        
                        hyou[3, i].Value = ReceiveFileHelper.ソート番号作成(Convert.ToString(hyou[3, i].Value));

                        // バーコード番号        (2002 + システム番号）
                        if (Convert.ToString(hyou[30, i].Value) == "" ||
                            Convert.ToString(hyou[30, i].Value) == null)
                        {
                            // The default barcode is "2002" plus the system number padded to 8
                            // digits, so 7 gives "200200000007".
                            hyou[30, i].Value = clfun.バーコード番号作成("2002" + Convert.ToString(hyou[1, i].Value).PadLeft(8, '0'));
                        }

                    }
                    else
                    {
                        // A failed row's status is its error text.
                        hyou[0, i].Value = msg;
                    }
                }
            }

            //保存開始
            ADODB.Connection cnn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            String connectionstring;

            connectionstring = Convert.ToString(clfun.f_dbpro("uridata"));

            // データベースをオープンして使用できる状態にします。
            cnn.Open(connectionstring, "", "", 0);

            // 自動保存(新規に行が更新されたら自動で更新する用に)」
            // 下記付けることでユニークキーを取得することができる
            rs.CursorLocation = CursorLocationEnum.adUseClient;

            // Recordsetオブジェクトを開きます。 引数に画面一致の場合即データを更新対象とするものを指定、
            rs.Open("siiresaki", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //データ更新項目
            suu = 0;
            int suu_add = 0;
            int err = 0;
            int suu_mae = 0;
            long nitiji = ReceiveFileHelper.当日日付();
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                suu_add = 0;
                err = 0;
                if (Convert.ToString(hyou[0, i].Value) == "1")
                {
                    //存在チェック
                    if (rs.EOF != true)
                    {
                        // Duplicate lookup on 仕入先番号, quotes doubled.
                        rs.Filter = "仕入先番号='" + Convert.ToString(hyou[2, i].Value).Replace("'", "''") + "'";
                        if (rs.EOF != true)
                        {
                            suu_add = 1;
                            hyou[0, i].Value = "番号重複";
                        }
                    }
                    err = 1;
                    if (cb_choufuku.Checked != true && suu_add == 1)
                    {
                        err = 0;
                        this.hyou_err.Rows.Insert(0);
                        hyou_err[0, 0].Value = Convert.ToString(hyou[2, i].Value);
                        hyou_err[1, 0].Value =Convert.ToString(hyou[4, i].Value);
                        hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                        suu_mae++;
                    }
                    if (err == 1)
                    {
                        // New records are created with AddNew, and システム番号 is then assigned again
                        // with the same value.
                        if (suu_add == 0)
                        {
                            // データベースに新規登録
                            rs.AddNew("システム番号", Convert.ToInt64(hyou[1, i].Value));
                        }

                        if (suu_add == 0)
                        {
                            rs.Fields["システム番号"].Value = Convert.ToInt64(hyou[1, i].Value);
                        }
                        // 仕入先番号, 担当事業所 and 担当社員 are stored upper-cased.
                        rs.Fields["仕入先番号"].Value = Convert.ToString(hyou[2, i].Value).ToUpper();
                        rs.Fields["ソート番号"].Value = Convert.ToString(hyou[3, i].Value);
                        rs.Fields["仕入先名"].Value = Convert.ToString(hyou[4, i].Value);
                        rs.Fields["フリガナ"].Value = Convert.ToString(hyou[5, i].Value);
                        rs.Fields["正式名"].Value = Convert.ToString(hyou[6, i].Value);
                        rs.Fields["郵便番号"].Value = Convert.ToString(hyou[7, i].Value);
                        rs.Fields["県名"].Value = Convert.ToString(hyou[8, i].Value);
                        rs.Fields["住所１"].Value = Convert.ToString(hyou[9, i].Value);
                        rs.Fields["住所２"].Value = Convert.ToString(hyou[10, i].Value);
                        rs.Fields["電話番号"].Value = Convert.ToString(hyou[11, i].Value);
                        rs.Fields["ＦＡＸ番号"].Value = Convert.ToString(hyou[12, i].Value);
                        rs.Fields["メールアドレス"].Value = Convert.ToString(hyou[13, i].Value);
                        rs.Fields["ホームページ"].Value = Convert.ToString(hyou[14, i].Value);
                        rs.Fields["担当者"].Value = Convert.ToString(hyou[15, i].Value);
                        rs.Fields["敬称"].Value = Convert.ToString(hyou[16, i].Value);
                        // These columns were already Val-normalised in the check pass and are
                        // converted with Convert.ToInt16 directly.
                        rs.Fields["購入方法"].Value = Convert.ToInt16( hyou[17, i].Value);
                        rs.Fields["締日"].Value = Convert.ToInt16(hyou[18, i].Value);
                        rs.Fields["消費税区分"].Value =Convert.ToInt16(hyou[19, i].Value);
                        rs.Fields["消費税端数"].Value = Convert.ToInt16(hyou[20, i].Value);
                        rs.Fields["消費税計算"].Value = Convert.ToInt16(hyou[21, i].Value);
                        rs.Fields["サイト"].Value = Convert.ToInt16(hyou[22, i].Value);
                        rs.Fields["支払日"].Value = Convert.ToInt16(hyou[23, i].Value);
                        rs.Fields["基本支払方法"].Value = Convert.ToInt16(hyou[24, i].Value) ;
                        rs.Fields["振込銀行名"].Value = Convert.ToString(hyou[25, i].Value) ;
                        rs.Fields["振込口座番号"].Value = Convert.ToString(hyou[26, i].Value);

                        rs.Fields["第１グループ"].Value = Convert.ToInt16(hyou[27, i].Value);
                        rs.Fields["第２グループ"].Value = Convert.ToInt16(hyou[28, i].Value);
                        rs.Fields["第３グループ"].Value =Convert.ToInt16(hyou[29, i].Value);
                        rs.Fields["バーコード番号"].Value = Convert.ToString(hyou[30, i].Value);
                        rs.Fields["担当事業所"].Value = Convert.ToString(hyou[31, i].Value).ToUpper() ;
                        rs.Fields["担当社員"].Value = Convert.ToString(hyou[32, i].Value).ToUpper(); 

                        // Derived from the phone number just stored, so it must come after the
                        // 電話番号 assignment.
                        rs.Fields["検索電話番号"].Value = clfun.文字検索電話番号作成(Convert.ToString(rs.Fields["電話番号"].Value));

                        rs.Fields["更新日"].Value = nitiji;
                        suu++;
                        lab_msg_in.Text = clfun.数字表示(suu) + "件登録中";
                        Application.DoEvents();
                        // The filter is reset and the cursor moved to the first record before the
                        // next row's lookup.
                        rs.Filter = "";
                        rs.MoveFirst();
                    }

                }
                else if (Convert.ToString(hyou[0, i].Value) != "" && Convert.ToString(hyou[0, i].Value) != null)
                {
                    err = 0;
                    this.hyou_err.Rows.Insert(0);
                    // Rejected supplier rows are listed with number and name.
                    hyou_err[0, 0].Value = Convert.ToString(hyou[2, i].Value);
                    hyou_err[1, 0].Value = Convert.ToString(hyou[4, i].Value);
                    hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                    suu_mae++;
                }
            }
            // 忘れずに削除
            rs.Close();
            cnn.Close();
            
            // Final count of written suppliers.
            lab_msg_in.Text = clfun.数字表示(suu) + "件登録。処理終了しました";
        }


        /// <summary>
        /// Staff import into syain over a 21-column grid, with the same three stages. 社員番号 in
        /// column 2 is the duplicate key and 社員名 in column 4 the row-present test. Groups are
        /// looked up with kind 4, and barcodes use the prefix 2003. 誕生日 and 入社日 are checked only as
        /// text but stored as Int64.
        /// </summary>
        private void データーファイル入力_社員(String finame)
        {
            //metadatagrid 作成
            hyou.RowCount = 1;
            hyou.ColumnCount = 21;

            String ir;
            // The trailing comma lets every name, バーコード番号 at index 20 included, become a header.
            ir = "更新,システム番号,社員番号,ソート番号,社員名,フリガナ,郵便番号,県名,住所１,住所２,電話番号,ＦＡＸ番号,携帯番号,メールアドレス,性別,誕生日,入社日,第１グループ,第２グループ,第３グループ,バーコード番号,";
            for (int i = 0; i <= hyou.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou[i, 0].Value = "";
            }

            hyou.RowCount = 3;

            //error
            hyou_err.RowCount = 1;
            hyou_err.ColumnCount = 3;
            ir = "社員番号,社員名,エラー種類,";
            for (int i = 0; i <= hyou_err.ColumnCount - 1; i++)
            {
                if (ir.IndexOf(',') != -1)
                {
                    hyou_err.Columns[i].HeaderText = ir.Substring(0, ir.IndexOf(','));
                    ir = ir.Substring(ir.IndexOf(',') + 1);
                }
                hyou_err[i, 0].Value = "";
            }
            hyou_err.ReadOnly = true;
            hyou_err.Columns[0].Width = 150;
            hyou_err.Columns[1].Width = 250;
            hyou_err.Columns[2].Width = 310;
            hyou_err.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            hyou_err.RowHeadersVisible = false;
            hyou_err.RowCount = 1;
            String moji, moji2;
            moji = "";


            System.Text.Encoding sjisEncoding = System.Text.Encoding.GetEncoding("Shift-JIS");
            System.IO.StreamReader sr;

            try
            {
                // An open error shows a message and returns before any database work.
                sr = new System.IO.StreamReader(finame, sjisEncoding);

            }
            catch
            {
                MessageBox.Show("読取対象のファイルが開いている可能性があります。\r\rファイルを閉じてからもう一度読み取りしてください", "ファイルオープンエラー", MessageBoxButtons.OK);
                return;
            }
            int suu;
            suu = 0;
            String kugiri_syu;
            while (sr.Peek() != -1)
            {

                moji = sr.ReadLine();
                kugiri_syu = clfun.文字区切種類取得(moji);
                moji2 = "";



                if (moji == null)
                {
                    break;
                }
                // Rows are inserted at the top, one per line, with fields in columns 1 to 20.
                hyou.Rows.Insert(0);
                for (int i = 1; i <= hyou.ColumnCount - 1; i++)
                {
                    if (moji.Length == 0)
                    {
                        break;
                    }
                    moji2 = clfun.文字区切01_文字取出(moji, kugiri_syu);
                    moji = clfun.文字区切02_元文字列(moji, kugiri_syu);
                    // A header line is recognised by its first field and resets the count.
                    if (Convert.ToString(moji2) == "システム番号" && i == 1)
                    {
                        suu = -1;
                        break;
                    }
                    hyou[i, 0].Value = Convert.ToString(moji2);
                }
                suu++;
                lab_msg_in.Text = "読込件数:" + Convert.ToString(suu);
                Application.DoEvents();
            }
            sr.Close();

            lab_msg_in.Text = "項目チェック中";
            Application.DoEvents();
            String msg;
            msg = "";
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {                
                msg = "";
                // Only rows with a 社員名 are validated and later saved.
                if (Convert.ToString(hyou[4, i].Value) != "" && Convert.ToString(hyou[4, i].Value) != null)
                {
                    msg = msg + エラーチェック("システム番号", "uint", Convert.ToString(hyou[1, i].Value), 0);
                    msg = msg + エラーチェック("社員番号", "string", Convert.ToString(hyou[2, i].Value), 40);
                    msg = msg + エラーチェック("ソート番号", "string", Convert.ToString(hyou[3, i].Value), 40);
                    msg = msg + エラーチェック("社員名", "string", Convert.ToString(hyou[4, i].Value), 100);
                    msg = msg + エラーチェック("フリガナ", "string", Convert.ToString(hyou[5, i].Value), 100);
                    msg = msg + エラーチェック("郵便番号", "string", Convert.ToString(hyou[6, i].Value), 10);
                    msg = msg + エラーチェック("県名", "string", Convert.ToString(hyou[7, i].Value), 16);
                    msg = msg + エラーチェック("住所１", "string", Convert.ToString(hyou[8, i].Value), 100);
                    msg = msg + エラーチェック("住所２", "string", Convert.ToString(hyou[9, i].Value), 100);
                    msg = msg + エラーチェック("電話番号", "string", Convert.ToString(hyou[10, i].Value), 20);
                    msg = msg + エラーチェック("ＦＡＸ番号", "string", Convert.ToString(hyou[11, i].Value), 20);
                    msg = msg + エラーチェック("携帯番号", "string", Convert.ToString(hyou[12, i].Value), 20);
                    msg = msg + エラーチェック("メールアドレス", "string", Convert.ToString(hyou[13, i].Value), 100);
                    
                    hyou[14, i].Value = clfun.Val(hyou[14, i].Value);
                    // 性別 accepts 0, 1 or 2 after Val.
                    if (Convert.ToString(hyou[14, i].Value) != "1" && Convert.ToString(hyou[14, i].Value) != "0" 
                        && Convert.ToString(hyou[14, i].Value) != "2")
                    {
                        msg = msg + "性別：0男性　1女性　2選択なし,";
                    }

                    // The dates are checked only as text up to 100 characters. The save pass
                    // stores their Val result as Int64.
                    msg = msg + エラーチェック("誕生日", "string", Convert.ToString(hyou[15, i].Value), 100);
                    msg = msg + エラーチェック("入社日", "string", Convert.ToString(hyou[16, i].Value), 100);
                   
                    hyou[17, i].Value = clfun.Val(hyou[17, i].Value);
                    hyou[18, i].Value = clfun.Val(hyou[18, i].Value);
                    hyou[19, i].Value = clfun.Val(hyou[19, i].Value);
                    if (Convert.ToInt16(hyou[17, i].Value) != 0
                           || Convert.ToInt16(hyou[18, i].Value) != 0
                           || Convert.ToInt16(hyou[19, i].Value) != 0)
                    {
                        // Staff groups use kind 4 and are looked up only when some group is
                        // non-zero.
                        if (ReceiveFileHelper.存在_グループ(4, Convert.ToInt16(hyou[17, i].Value), Convert.ToInt16(hyou[18, i].Value), Convert.ToInt16(hyou[19, i].Value)) == 0)
                        {
                            msg = msg + "グループ：グループ存在なし,";
                        }
                    }
                    // A given barcode is limited to 50 characters; a missing one is generated
                    // below.
                    msg = msg + エラーチェック("バーコード番号", "string", Convert.ToString(hyou[20, i].Value), 50);

                    
                    if (msg == "")
                    {
                        hyou[0, i].Value = "1";
                        //　システム番号
                        if (Convert.ToString(hyou[1, i].Value) == "" ||
                            Convert.ToString(hyou[1, i].Value) == null)
                        {
                            // Missing system and staff numbers come from 番号取得, and the sort number
                            // is rebuilt from its own column 3.
                            hyou[1, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }
                        // 社員番号
                        if (Convert.ToString(hyou[2, i].Value) == "" ||
                            Convert.ToString(hyou[2, i].Value) == null)
                        {
                            hyou[2, i].Value = ReceiveFileHelper.番号取得("", 1);
                        }

                        //ソート番号        
                        hyou[3, i].Value = ReceiveFileHelper.ソート番号作成(Convert.ToString(hyou[3, i].Value));
                        
                        // バーコード番号        (2003 + システム番号）
                        if (Convert.ToString(hyou[20, i].Value) == "" ||
                            Convert.ToString(hyou[20, i].Value) == null)
                        {
                            // The default barcode is "2003" plus the system number padded to 8
                            // digits.
                            hyou[20, i].Value = clfun.バーコード番号作成("2003" + Convert.ToString(hyou[1, i].Value).PadLeft(8, '0'));
                        }

                    }
                    else
                    {
                        hyou[0, i].Value = msg;
                    }
                }
            }

            //保存開始
            ADODB.Connection cnn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            String connectionstring;

            connectionstring = Convert.ToString(clfun.f_dbpro("uridata"));

            // データベースをオープンして使用できる状態にします。
            cnn.Open(connectionstring, "", "", 0);

            // 自動保存(新規に行が更新されたら自動で更新する用に)」
            // 下記付けることでユニークキーを取得することができる
            rs.CursorLocation = CursorLocationEnum.adUseClient;

            // Recordsetオブジェクトを開きます。 引数に画面一致の場合即データを更新対象とするものを指定、
            rs.Open("syain", cnn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //データ更新項目
            suu = 0;
            int suu_add = 0;
            int err = 0;
            int suu_mae = 0;
            long nitiji = ReceiveFileHelper.当日日付();
            for (int i = 0; i <= hyou.RowCount - 1; i++)
            {
                suu_add = 0;
                err = 0;
                if (Convert.ToString(hyou[0, i].Value) == "1")
                {
                    //存在チェック
                    if (rs.EOF != true)
                    {
                        // Duplicate lookup on 社員番号, quotes doubled.
                        rs.Filter = "社員番号='" + Convert.ToString(hyou[2, i].Value).Replace("'", "''") + "'";
                        if (rs.EOF != true)
                        {
                            suu_add = 1;
                            hyou[0, i].Value = "番号重複";
                        }
                    }
                    err = 1;
                    if (cb_choufuku.Checked != true && suu_add == 1)
                    {
                        err = 0;
                        this.hyou_err.Rows.Insert(0);
                        hyou_err[0, 0].Value = Convert.ToString(hyou[2, i].Value);
                        hyou_err[1, 0].Value = Convert.ToString(hyou[4, i].Value);
                        hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                        suu_mae++;
                    }
                    if (err == 1)
                    {
                        // A new record gets AddNew and then the same システム番号 assigned a second
                        // time, both through Val.
                        if (suu_add == 0)
                        {
                            // データベースに新規登録
                            rs.AddNew("システム番号", Convert.ToInt64(clfun.Val(hyou[1, i].Value)));
                        }
                        if (suu_add == 0)
                        {
                            rs.Fields["システム番号"].Value = Convert.ToInt64(clfun.Val(hyou[1, i].Value));
                        }
                        // 社員番号 is stored as read, without upper-casing.
                        rs.Fields["社員番号"].Value = Convert.ToString(hyou[2, i].Value);
                        rs.Fields["ソート番号"].Value = Convert.ToString(hyou[3, i].Value);
                        rs.Fields["社員名"].Value = Convert.ToString(hyou[4, i].Value);
                        rs.Fields["フリガナ"].Value = Convert.ToString(hyou[5, i].Value);
                        rs.Fields["郵便番号"].Value = Convert.ToString(hyou[6, i].Value);
                        rs.Fields["県名"].Value = Convert.ToString(hyou[7, i].Value);
                        rs.Fields["住所１"].Value = Convert.ToString(hyou[8, i].Value);
                        rs.Fields["住所２"].Value = Convert.ToString(hyou[9, i].Value);
                        rs.Fields["電話番号"].Value = Convert.ToString(hyou[10, i].Value);
                        rs.Fields["ＦＡＸ番号"].Value = Convert.ToString(hyou[11, i].Value);
                        rs.Fields["携帯番号"].Value = Convert.ToString(hyou[12, i].Value);
                        rs.Fields["メールアドレス"].Value = Convert.ToString(hyou[13, i].Value);
                        rs.Fields["性別"].Value = Convert.ToInt16(clfun.Val(hyou[14, i].Value));
                        // 誕生日 and 入社日 are stored as Int64 of their Val result.
                        rs.Fields["誕生日"].Value = Convert.ToInt64(clfun.Val(hyou[15, i].Value));
                        rs.Fields["入社日"].Value = Convert.ToInt64(clfun.Val(hyou[16, i].Value));                        

                        rs.Fields["第１グループ"].Value = Convert.ToInt16(clfun.Val(hyou[17, i].Value));
                        rs.Fields["第２グループ"].Value = Convert.ToInt16(clfun.Val(hyou[18, i].Value));
                        rs.Fields["第３グループ"].Value = Convert.ToInt16(clfun.Val(hyou[19, i].Value));
                        rs.Fields["バーコード番号"].Value = Convert.ToString(hyou[20, i].Value);

                        rs.Fields["更新日"].Value = nitiji;
                        suu++;
                        lab_msg_in.Text = clfun.数字表示(suu) + "件登録中";
                        Application.DoEvents();
                        // The filter is cleared and the cursor moved to the first record for the
                        // next row.
                        rs.Filter = "";
                        rs.MoveFirst();
                    }

                }
                else if (Convert.ToString(hyou[0, i].Value) != "" && Convert.ToString(hyou[0, i].Value) != null)
                {
                    err = 0;
                    this.hyou_err.Rows.Insert(0);
                    // Rejected staff rows are listed with number and name.
                    hyou_err[0, 0].Value = Convert.ToString(hyou[2, i].Value);
                    hyou_err[1, 0].Value = Convert.ToString(hyou[4, i].Value);
                    hyou_err[2, 0].Value = Convert.ToString(hyou[0, i].Value);
                    suu_mae++;
                }
            }
            // 忘れずに削除
            rs.Close();
            cnn.Close();
            // Final count of written staff records.
            lab_msg_in.Text = clfun.数字表示(suu) + "件登録。処理終了しました";
        }

        /// <summary>
        /// Returns at most one message per call, or "". For "uint" and "double", an empty value
        /// passes and a value clfun.Isnumeric rejects gives "名：数字以外入力,". For "string", text longer
        /// than get_mojisu gives "名：文字数オーバー(n)文字以内,". For example, a 21-character 顧客番号 with limit
        /// 20 yields "顧客番号：文字数オーバー(20)文字以内,". Any other type string returns "".
        /// </summary>
        String エラーチェック(String get_koumoku, String get_type, object get_atai, int get_mojisu)
        {
            if (get_type == "uint" || get_type == "double")
            {
                // An empty numeric field counts as omitted and passes; defaults come from Val
                // later.
                if (Convert.ToString(get_atai) == "" || Convert.ToString(get_atai) == null)
                {
                    return "";
                }
                if (clfun.Isnumeric(Convert.ToString(get_atai)) == false)
                {
                    return get_koumoku + "：数字以外入力,";
                }
            }

            if (get_type == "string")
            {
                // Length counts .NET characters, so a full-width character counts as one.
                if (Convert.ToString(get_atai).Length > get_mojisu)
                {
                    return get_koumoku + "：文字数オーバー(" + Convert.ToString(get_mojisu) + ")文字以内,";
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Reads the global screen code clfun.g_kihon.st_mst_gamen, for example "kokyaku_in". From
        /// it the handler sets the window title, the heading text, the heading Tag and the visible
        /// tab, then leaves the global holding the bare table name, for example "kokyaku".
        /// </summary>
        private void mst_data_in_out_Load(object sender, EventArgs e)
        {
            // The tab pages sit 24 pixels below tab_main's top. Moving tab_main up 25 pixels
            // pushes the tab strip out of view, so only the page picked below shows, and the extra
            // 50 pixels of size cover the edges.
            this.tab_main.Location = new System.Drawing.Point(-5, -25);
            this.tab_main.Size = new System.Drawing.Size(this.Width + 50, this.Height + 50);
            switch (clfun.g_kihon.st_mst_gamen)
            {
                case "syouhin_out":
                    this.Text = "商品マスターファイル作成";
                    this.lab_midasi_out.Text = "　商品マスターファイル作成";
                    // This Tag is what the save dialog handler and データーファイル出力 switch on.
                    this.lab_midasi_out.Tag = "syouhin_out";
                    // The global keeps the table name without the _out suffix after this point.
                    clfun.g_kihon.st_mst_gamen = "syouhin"; //初期化
                    tab_main.SelectedTab = this.tabout;
                    break;
                case "syouhin_in":
                    this.Text = "商品マスターファイル読込";
                    this.lab_midasi_in.Text = "　商品マスターファイル読込";
                    // This Tag drives both the open dialog and the dispatch in データーファイル入力.
                    this.lab_midasi_in.Tag = "syouhin_in";
                    clfun.g_kihon.st_mst_gamen = "syouhin"; //初期化
                    tab_main.SelectedTab = this.tabin;
                    break;

                case "kokyaku_out":
                    this.Text = "顧客マスターファイル作成";
                    this.lab_midasi_out.Text = "　顧客マスターファイル作成";
                    this.lab_midasi_out.Tag = "kokyaku_out";
                    clfun.g_kihon.st_mst_gamen = "kokyaku"; //初期化
                    tab_main.SelectedTab = this.tabout;
                    break;
                case "kokyaku_in":
                    this.Text = "顧客マスターファイル読込";
                    this.lab_midasi_in.Text = "　顧客マスターファイル読込";
                    this.lab_midasi_in.Tag = "kokyaku_in";
                    clfun.g_kihon.st_mst_gamen = "kokyaku"; //初期化
                    tab_main.SelectedTab = this.tabin;
                    break;

                case "siiresaki_out":
                    this.Text = "仕入先マスターファイル作成";
                    this.lab_midasi_out.Text = "　仕入先マスターファイル作成";
                    this.lab_midasi_out.Tag = "siiresaki_out";
                    clfun.g_kihon.st_mst_gamen = "siiresaki"; //初期化
                    tab_main.SelectedTab = this.tabout;
                    break;
                case "siiresaki_in":
                    this.Text = "仕入先マスターファイル読込";
                    this.lab_midasi_in.Text = "　仕入先マスターファイル読込";
                    this.lab_midasi_in.Tag = "siiresaki_in";
                    clfun.g_kihon.st_mst_gamen = "siiresaki"; //初期化
                    tab_main.SelectedTab = this.tabin;
                    break;
                                
                case "syain_out":
                    this.Text = "社員マスターファイル作成";
                    this.lab_midasi_out.Text = "　社員マスターファイル作成";
                    this.lab_midasi_out.Tag = "syain_out";
                    clfun.g_kihon.st_mst_gamen = "syain"; //初期化
                    tab_main.SelectedTab = this.tabout;
                    break;
                case "syain_in":
                    this.Text = "社員マスターファイル読込";
                    this.lab_midasi_in.Text = "　社員マスターファイル読込";
                    this.lab_midasi_in.Tag = "syain_in";
                    clfun.g_kihon.st_mst_gamen = "syain"; //初期化
                    tab_main.SelectedTab = this.tabin;
                    break;
            }



            // Places the form 50 pixels right of and below whichever form is active while this one
            // loads.
            this.Location = new System.Drawing.Point(System.Windows.Forms.Form.ActiveForm.Location.X + 50, System.Windows.Forms.Form.ActiveForm.Location.Y + 50);

        }

        /// <summary>
        /// Shared by both 閉じる labels; it simply closes the form.
        /// </summary>
        private void メインボタン_リック処理(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labels stand in for buttons: on hover the handler swaps in the focus image and white
        /// text, and the Leave handler restores them.
        /// </summary>
        private void メインボタン_マウスEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image =hanbai200.Properties.Resources.bt_back_focus;
            ((Label)sender).ForeColor = System.Drawing.Color.White;  
        }

        /// <summary>
        /// Restores the resting image and black text set up for the label.
        /// </summary>
        private void メインボタン_マウスLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image =hanbai200.Properties.Resources.bt_back_up;
            ((Label)sender).ForeColor = System.Drawing.Color.Black;  

        }

        /// <summary>
        /// Keeps tab_main 50 pixels larger than the form and sets the error grid's height to the
        /// form height minus 190, with a floor of 50. A 500-pixel form gives 310, while 220 gives
        /// 30, which is raised to 50. The grid's width is never changed here.
        /// </summary>
        private void mst_data_in_out_SizeChanged(object sender, EventArgs e)
        {
            this.tab_main.Size = new System.Drawing.Size(this.Width + 50, this.Height + 50);
            int hei;
            hei =  this.Height - 190; ;
            if (hei <= 50)
            {
                hei = 50;
            }                
            hyou_err.Size = new System.Drawing.Size(hyou_err.Width, hei);
            // Scrolling is turned on when the form is 700 pixels wide or less, or 450 high or
            // less, and off otherwise.
            if (this.Width <= 700 || this.Height <= 450)
            {
                AutoScroll = true; ;
            }
            else
            {
                AutoScroll = false;
            }

        }

        /// <summary>
        /// Toggling the checkbox shows or hides the text box and always clears it, so an earlier
        /// export's text is dropped. The select button's visibility is left as it was.
        /// </summary>
        private void ck_hyouji_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_hyouji.Checked == true)
            {
                txt_hyouji.Visible = true;
                txt_hyouji.Text = "";
            }
            else
            {
                txt_hyouji.Visible = false;
                txt_hyouji.Text = "";
            }
        }

        /// <summary>
        /// Selects all of the exported text so it can be copied. Visible is forced on in case the
        /// checkbox had hidden the box.
        /// </summary>
        private void bt_select_Click(object sender, EventArgs e)
        {
            txt_hyouji.Visible = true;
            txt_hyouji.Focus();
            txt_hyouji.SelectionStart = 0;
            txt_hyouji.SelectionLength = txt_hyouji.Text.Length;
        }

    }

}
