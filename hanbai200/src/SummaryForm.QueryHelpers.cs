/*
 * Partial SummaryForm helpers that turn the form's group selections into SQL text, fill in and
 * format the result grid, export it to text or CSV files, route button and key actions, and build
 * a stock-summary work database. 設定SQL_グループ returns condition fragments that start with " and (".
 * 在庫trn集計データー作成 strips that leading "and", grows a comma-separated FROM list with
 * 設定SQL_FROMテーブル設定, and asks 設定SQL_連結設定 for the matching join conditions. Much of the code shares
 * ResultGrid and clfun.g_kihon.gamenno; sql日付取出 writes its results into the static
 * SummaryForm.ymd_chusyutu.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADODB;
using ADOX;
using JRO;
using System.Drawing.Printing;
using hanbai200.Properties;

namespace hanbai200
{
    public partial class SummaryForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the group filter. Each flag equal to 1 turns on one block: products, customers or
        /// suppliers, or staff. A block reads up to three combo boxes and takes the two characters
        /// at offset 40 of the selected item's text as a group number. Every nonzero number adds a
        /// condition, and the conditions are joined with " and ". For example, product group 1 = 3
        /// and group 3 = 5 give " and (syouhin.第１グループ=3 and syouhin.第３グループ=5)". An item shorter
        /// than 42 characters, or one with non-numeric text there, throws.
        /// </summary>
        private string 設定SQL_グループ(int flg_syouhin, int flg_kokyaku, int flg_syain, int flg_siiresaki)
        {
            int k1 = 0, k2 = 0, k3 = 0;
            string sql_where_sho = "";
            string sql_where_tor = "";
            string sql_where_syain = "";
            // The customer combo boxes serve both customers and suppliers; only the table prefix
            // changes. If both flags are 1, the supplier prefix is used.
            string or_kubun = "kokyaku";

            if (flg_siiresaki == 1) or_kubun = "siiresaki";
            string or_kigou = "";

            if (flg_syouhin == 1)
            {
                // Clears the numbers so a combo box with no selection (index -1) counts as 0 and
                // adds no condition.
                k1 = 0; k2 = 0; k3 = 0;
                if (cb_syouhin_gl1.SelectedIndex >= 0) k1 = Convert.ToInt16(Convert.ToString(cb_syouhin_gl1.SelectedItem).Substring(40, 2));
                if (cb_syouhin_gl2.SelectedIndex >= 0) k2 = Convert.ToInt16(Convert.ToString(cb_syouhin_gl2.SelectedItem).Substring(40, 2));
                if (cb_syouhin_gl3.SelectedIndex >= 0) k3 = Convert.ToInt16(Convert.ToString(cb_syouhin_gl3.SelectedItem).Substring(40, 2));

                if (k1 != 0)
                {
                    sql_where_sho = "syouhin.第１グループ=" + Convert.ToString(k1);
                    or_kigou = " and ";
                }

                if (k2 != 0)
                {
                    sql_where_sho = sql_where_sho + or_kigou + "syouhin.第２グループ=" + Convert.ToString(k2);
                    or_kigou = " and ";
                }

                if (k3 != 0)
                {
                    sql_where_sho = sql_where_sho + or_kigou + "syouhin.第３グループ=" + Convert.ToString(k3);
                    or_kigou = " and ";
                }

                // Wraps the block in parentheses with a leading " and ", so the result can be
                // appended directly after an existing WHERE condition.
                if (sql_where_sho != "") sql_where_sho = " and (" + sql_where_sho + ")";

            }

            // Resets the separator so the first condition of this block has no leading " and ".
            or_kigou = "";
            if (flg_kokyaku == 1 || flg_siiresaki == 1)
            {
                k1 = 0; k2 = 0; k3 = 0;
                if (CustomerGroup1Combo.SelectedIndex >= 0) k1 = Convert.ToInt16(Convert.ToString(CustomerGroup1Combo.SelectedItem).Substring(40, 2));
                if (CustomerGroup2Combo.SelectedIndex >= 0) k2 = Convert.ToInt16(Convert.ToString(CustomerGroup2Combo.SelectedItem).Substring(40, 2));
                if (CustomerGroup3Combo.SelectedIndex >= 0) k3 = Convert.ToInt16(Convert.ToString(CustomerGroup3Combo.SelectedItem).Substring(40, 2));

                if (k1 != 0)
                {
                    sql_where_tor = or_kubun + ".第１グループ=" + Convert.ToString(k1);
                    or_kigou = " and ";
                }

                if (k2 != 0)
                {
                    sql_where_tor = sql_where_tor + or_kigou + or_kubun + ".第２グループ=" + Convert.ToString(k2);
                    or_kigou = " and ";
                }

                if (k3 != 0)
                {
                    sql_where_tor = sql_where_tor + or_kigou + or_kubun + ".第３グループ=" + Convert.ToString(k3);
                    or_kigou = " and ";
                }

                if (sql_where_tor != "") sql_where_tor = " and (" + sql_where_tor + ")";

            }

            // Same reset for the staff block.
            or_kigou = "";
            if (flg_syain == 1)
            {
                k1 = 0; k2 = 0; k3 = 0;
                if (cb_syain_gl1.SelectedIndex >= 0) k1 = Convert.ToInt16(Convert.ToString(cb_syain_gl1.SelectedItem).Substring(40, 2));
                if (cb_syain_gl2.SelectedIndex >= 0) k2 = Convert.ToInt16(Convert.ToString(cb_syain_gl2.SelectedItem).Substring(40, 2));
                if (cb_syain_gl3.SelectedIndex >= 0) k3 = Convert.ToInt16(Convert.ToString(cb_syain_gl3.SelectedItem).Substring(40, 2));

                if (k1 != 0)
                {
                    sql_where_syain = "syain.第１グループ=" + Convert.ToString(k1);
                    or_kigou = " and ";
                }

                if (k2 != 0)
                {
                    sql_where_syain = sql_where_syain + or_kigou + "syain.第２グループ=" + Convert.ToString(k2);
                    or_kigou = " and ";
                }

                if (k3 != 0)
                {
                    sql_where_syain = sql_where_syain + or_kigou + "syain.第３グループ=" + Convert.ToString(k3);
                    or_kigou = " and ";
                }

                if (sql_where_syain != "") sql_where_syain = " and (" + sql_where_syain + ")";

            }


            // The result is empty when nothing is enabled or selected. Otherwise it lists product,
            // then customer/supplier, then staff fragments, each beginning with " and ".
            return (sql_where_sho + sql_where_tor + sql_where_syain);
        }

        /// <summary>
        /// Appends a table to a comma-separated FROM list unless it is already there; an empty or
        /// null argument on either side returns the other one. The presence check is a substring
        /// search, so a name contained in a longer listed name counts as present. For example,
        /// "zaiko_meisai" plus "syouhin" gives "zaiko_meisai,syouhin", and adding "syouhin" again
        /// returns the list unchanged.
        /// </summary>
        private string 設定SQL_FROMテーブル設定(string get_sql_table, string add_table)
        {
            if (add_table == "" || add_table == null) return get_sql_table;
            if (get_sql_table == "" || get_sql_table == null) return add_table;

            if (get_sql_table.IndexOf(add_table) == -1)
                get_sql_table = get_sql_table + "," + add_table;

            return get_sql_table;
        }

        /// <summary>
        /// Turns a comma-separated table list into join conditions. It picks one detail table as
        /// the base and joins each listed master table (kokyaku, siiresaki, syouhin, syain, tax) to
        /// it. The master names go into a ten-slot array, so more than ten of them throw. Names are
        /// compared exactly, so the list must contain no spaces around the commas.
        /// </summary>
        private string 設定SQL_連結設定(string get_sql_table)
        {
            string[] get_sql_tableb = new string[10];
            string get_sql_tables = "";
            string[] get_sql_table_set = new string[10];
            int f1;
            int f2 = 0;
            get_sql_table = get_sql_table.Trim();

            if (get_sql_table == "" || get_sql_table == null) { return ""; }
            // A single table needs no join, so a list without a comma yields nothing.
            if (get_sql_table.IndexOf(",") == -1) { return ""; }

            char[] deliString = { ',' };
            string sql_renketu = "";
            string sql_or = "";

            get_sql_tableb = get_sql_table.Split(deliString); f1 = get_sql_tableb.GetLength(0) - 1;
            f2 = 0;
            for (int wf1 = 0; wf1 <= f1; wf1++)
            {
                if (get_sql_tableb[wf1] == "urimei" || get_sql_tableb[wf1] == "syuuri" || get_sql_tableb[wf1] == "syukai" || get_sql_tableb[wf1] == "hamimei" || get_sql_tableb[wf1] == "zaimei" || get_sql_tableb[wf1] == "zaiko_meisai")
                {
                    // If several detail tables are listed, the last one in the list becomes the
                    // base.
                    get_sql_tables = get_sql_tableb[wf1];
                }
                if (get_sql_tableb[wf1] == "kokyaku" || get_sql_tableb[wf1] == "siiresaki" || get_sql_tableb[wf1] == "syouhin" || get_sql_tableb[wf1] == "syain" || get_sql_tableb[wf1] == "tax")
                {
                    get_sql_table_set[f2] = get_sql_tableb[wf1];
                    f2 = f2 + 1;
                }
            }

            sql_renketu = "";
            sql_or = "";

            // For these bases, customers and suppliers match on 取引先番号, and tax matches 税率 to
            // システム税率番号. Products and staff match on their qualified number columns.
            if (get_sql_tables == "urimei" || get_sql_tables == "hamimei" || get_sql_tables == "zaimei" || get_sql_tables == "zaiko_meisai")
            {
                // Scans all ten slots; unused slots are null and match no case.
                for (int wf1 = 0; wf1 <= 9; wf1++)
                {
                    if (get_sql_table_set[wf1] == "kokyaku")
                    { sql_renketu = sql_renketu + sql_or + "顧客番号=取引先番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "siiresaki")
                    { sql_renketu = sql_renketu + sql_or + "仕入先番号=取引先番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "syouhin")
                    { sql_renketu = sql_renketu + sql_or + get_sql_table_set[wf1] + ".商品番号=" + get_sql_tables + ".商品番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "syain")
                    { sql_renketu = sql_renketu + sql_or + get_sql_table_set[wf1] + ".社員番号=" + get_sql_tables + ".社員番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "tax")
                    { sql_renketu = sql_renketu + sql_or + "税率=システム税率番号"; sql_or = " and "; };
                }
            }

            // For syukai and syuuri, customers and suppliers match on 対象取引先番号. Only syouhin is
            // also joined; syain and tax add no condition here.
            if (get_sql_tables == "syukai" || get_sql_tables == "syuuri")
            {
                for (int wf1 = 0; wf1 <= 9; wf1++)
                {
                    if (get_sql_table_set[wf1] == "kokyaku")
                    { sql_renketu = sql_renketu + sql_or + get_sql_table_set[wf1] + ".顧客番号=対象取引先番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "siiresaki")
                    { sql_renketu = sql_renketu + sql_or + get_sql_table_set[wf1] + ".仕入先番号=対象取引先番号"; sql_or = " and "; };
                    if (get_sql_table_set[wf1] == "syouhin")
                    { sql_renketu = sql_renketu + sql_or + get_sql_table_set[wf1] + ".商品番号=" + get_sql_tables + ".商品番号"; sql_or = " and "; };

                }
            }

            // For example, "zaiko_meisai,syouhin,syain" gives " and
            // (syouhin.商品番号=zaiko_meisai.商品番号 and syain.社員番号=zaiko_meisai.社員番号)". A base with no
            // known masters returns "".
            if (sql_renketu != "") sql_renketu = " and (" + sql_renketu + ")";
            return (sql_renketu);
        }
        //------------------------------一括集計名称変換
        private void 一括集計変換(int hyoux_sysno, int hyoux_name, int hyoux_sort1, int hyoux_sort2, int get_subno)
        {
            // Loads the whole kokyaku table once into a client-side static read-only recordset.
            // Each grid row is then looked up with an in-memory Filter instead of a separate
            // query.
            Connection kn2         =new Connection();    
            ADODB.Recordset kk2b   =new  ADODB.Recordset();
                   
                kn2.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
                kk2b.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                kk2b.Open("kokyaku", kn2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
                
                String kosaki="";
                for (int wfc2=0;wfc2<=ResultGrid.RowCount -1;wfc2++)
                {
                    // Only rows flagged "1" or "2" in column 0 are processed, and only when the
                    // hyoux_sysno cell is non-empty.
                    if (Convert.ToString(ResultGrid[0,wfc2].Value) =="1" || Convert.ToString(ResultGrid[0,wfc2].Value) =="2")
                    {
                         if (Convert.ToString(ResultGrid[hyoux_sysno,wfc2].Value) != "" && Convert.ToString(ResultGrid[hyoux_sysno,wfc2].Value) != null)
                         {                   
                                // Rows flagged "1" take the customer number from hyoux_sysno; rows
                                // flagged "2" take it from get_subno.
                                if (Convert.ToString(ResultGrid[0,wfc2].Value)=="1") kosaki =Convert.ToString(ResultGrid[hyoux_sysno,wfc2].Value); else kosaki =Convert.ToString(ResultGrid[get_subno,wfc2].Value);
                                // Doubling apostrophes keeps the number a single quoted literal
                                // inside the filter expression.
                                kk2b.Filter="顧客番号='"+Convert.ToString(kosaki).Replace("'", "''")+"'";
                                // EOF right after filtering means no customer matched, so the row
                                // is left unchanged.
                                if (kk2b.EOF==false)
                                {
                                    // When hyoux_sort1 is 0, nothing is written to the row, not
                                    // even the name.
                                    if(hyoux_sort1!=0)
                                    {
                
                                        if (Convert.ToString(ResultGrid[0,wfc2].Value)=="1") 
                                        {
                                            ResultGrid[hyoux_sysno,wfc2].Value =Convert.ToString(kk2b.Fields["顧客番号"].Value);
                                            ResultGrid[hyoux_name,wfc2].Value=Convert.ToString(kk2b.Fields["顧客名"].Value);            
                                            // A "1" row gets its number and name rewritten, and a
                                            // sort key made of the customer's ソート番号 plus a fixed
                                            // suffix starting with "1".
                                            ResultGrid[hyoux_sort1,wfc2].Value=Convert.ToString(kk2b.Fields["ソート番号"].Value) +"10000000000000000000000000000000000000000";
                                        }
                                        else
                                        {
                                            // A "2" row's key becomes ソート番号 + "2" + its old key.
                                            // Compared as text, a "1" row's key therefore comes
                                            // before the "2" keys that share the same ソート番号.
                                            ResultGrid[hyoux_sort1,wfc2].Value=Convert.ToString(kk2b.Fields["ソート番号"].Value)+"2"+ Convert.ToString(ResultGrid[hyoux_sort1,wfc2].Value);
                                        }
                                    }
                                }
                                // Clears the filter and rewinds so the next row's filter applies
                                // to the full table.
                                kk2b.Filter="";
                                kk2b.MoveFirst();
                        }
                    }
                }
                kk2b.Close();
                kn2.Close();
    
        }

        //--------------------------------行番号設定
        private void 行番号設定(int get_col, int get_row)
        {
            // Writes 1-based row numbers into column 0 and leaves the last row blank. When get_col
            // is nonzero, the first row at or after index get_row whose get_col cell is empty
            // becomes the new last row: the grid is cut there and that row is blanked. For
            // example, with 10 rows and an empty cell in row 6, the grid shrinks to 7 rows, rows
            // 0–5 get 1–6, and row 6 gets "". The loop bound is re-read on each pass, so the loop
            // stops after the cut.
            for (int wf1 = 0; wf1 <= ResultGrid.RowCount - 1; wf1++)
            {
                if (get_col != 0 && get_row <= wf1)
                {
                    if (Convert.ToString(ResultGrid[get_col, wf1].Value) == "" || Convert.ToString(ResultGrid[get_row, wf1].Value) == null)
                    {
                        ResultGrid.RowCount = wf1 + 1;
                        for (int wf2 = 0; wf2 <= ResultGrid.ColumnCount - 1; wf2++)
                        {
                            ResultGrid[wf2, ResultGrid.RowCount - 1].Value = "";
                        }

                    }
                }
                // The final row, whether original or the new end after a cut, gets an empty number
                // instead of a count.
                if (wf1 == ResultGrid.RowCount - 1)
                {
                    ResultGrid[0, wf1].Value = "";
                }
                else
                {
                    ResultGrid[0, wf1].Value = wf1 + 1;
                }
            }
        }

        //-------------------------------行色設定
        private void 行色設定(int get_hyouy, string iro_no)
        {
            // Maps a color name to RGB and paints every cell of row get_hyouy with it. A name not
            // in the switch leaves all three values at 0, so the row turns black.
            short bc_r = 0;
            short bc_b = 0;
            short bc_g = 0;

            switch (iro_no)
            {
                case "白": bc_r = 255; bc_g = 255; bc_b = 255; break;
                case "黒": bc_r = 0; bc_g = 0; bc_b = 0; break;
                case "薄青": bc_r = 200; bc_g = 200; bc_b = 255; break;
                case "薄ピンク": bc_r = 255; bc_g = 200; bc_b = 200; break;
                case "薄紫": bc_r = 240; bc_g = 230; bc_b = 235; break;
                case "薄空": bc_r = 220; bc_g = 230; bc_b = 254; break;
            }


            for (int wf1 = 0; wf1 <= ResultGrid.ColumnCount - 1; wf1++)
            {
                ResultGrid[wf1, get_hyouy].Style.BackColor = Color.FromArgb(bc_r, bc_g, bc_b);
            }
        }


        //--------------締日チエック
        private long 締日チエック(string get_ymd, int get_kubun)
        {
            // Returns the most recent 締年月日 in simekanri that is on or before the given
            // yyyymmdd-style value, has the given 区分, and has a 締日 equal to the value's last two
            // digits; it returns 0 when none exists. For example, an input ending in "15" only
            // considers records with 締日=15. The input must be at least eight characters, and both
            // numbers go through Convert.ToInt64, so non-numeric text throws before any query
            // runs.
            string get_ymds = get_ymd;
            string get_day = get_ymd.Substring(6, 2);
            Connection kn = new Connection();
            ADODB.Recordset kk = new ADODB.Recordset();
            string sql;

            kn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            sql = "select * from simekanri where 締年月日<=" + Convert.ToInt64(get_ymds) + " and 区分=" + get_kubun + " and 締日=" + Convert.ToInt64(get_day) + " order by 締年月日 desc";
            kk.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            kk.Open(sql, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            long shimebi = 0;
            if (kk.EOF == false) shimebi = Convert.ToInt64(kk.Fields["締年月日"].Value);
            kk.Close();
            kn.Close();

            return (shimebi);

        }

        /// <summary>
        /// Pulls a date range out of SQL text into the static ymd_chusyutu. The eight characters
        /// after the first '=' become st_ymd, and the eight after the next '=' become en_ymd. Text
        /// like "x&gt;=AAAAAAAA and x&lt;=BBBBBBBB" (eight digits each) fills both. A missing '='
        /// leaves 0 and "", because all four fields are reset first. Any other '=' earlier in the
        /// text is taken instead, and non-digits there throw.
        /// </summary>
        private void sql日付取出(string get_sql)
        {
            SummaryForm.ymd_chusyutu.st_ymd = 0;
            SummaryForm.ymd_chusyutu.en_ymd = 0;
            SummaryForm.ymd_chusyutu.st_h_ymd = "";
            SummaryForm.ymd_chusyutu.en_h_ymd = "";
            String z2_sql = get_sql;

            int wf1 = z2_sql.IndexOf('=');
            if (wf1 != -1)
            {
                SummaryForm.ymd_chusyutu.st_ymd = Convert.ToInt64(z2_sql.Substring(wf1 + 1, 8));
                z2_sql = z2_sql.Substring(wf1 + 1);
            }
            wf1 = z2_sql.IndexOf('=');
            if (wf1 != -1)
            {
                SummaryForm.ymd_chusyutu.en_ymd = Convert.ToInt64(z2_sql.Substring(wf1 + 1, 8));    
                z2_sql = z2_sql.Substring(wf1 + 1);
            }
            // Formatted versions are produced by clfun.datestoh with argument 99, but only for
            // values that were found.
            if (SummaryForm.ymd_chusyutu.st_ymd != 0)  SummaryForm.ymd_chusyutu.st_h_ymd = clfun.datestoh(Convert.ToString(SummaryForm.ymd_chusyutu.st_ymd), 99);
            if (SummaryForm.ymd_chusyutu.en_ymd != 0)  SummaryForm.ymd_chusyutu.en_h_ymd = clfun.datestoh(Convert.ToString(SummaryForm.ymd_chusyutu.en_ymd), 99);

        }


        //--------------ファイル出力処理
        private void 帳票ファイル出力処理()
        {
            // Writes the title, date and three field text boxes as one line each, then an empty
            // line, then a header of visible column names, then one line per grid row with the
            // visible cells. Every value is double-quoted and every line ends with an extra comma.
            // Hidden columns are skipped in both the header and the data, so they stay aligned.
            lab_msg.Text = "ファイル作成中";
            Application.DoEvents();
            SaveFileDialog.Filter = "テキストファイル(*.txt)|*.txt" + "|" + "CSVファイル(*.CSV)|*.csv";
            DialogResult ret = SaveFileDialog.ShowDialog();
            if (ret != DialogResult.OK)
            {
                return;
            }

            string ファイルパスと名称;

            ファイルパスと名称 = Convert.ToString(SaveFileDialog.FileName);

            // A return of 1 from the file-initialization call aborts the export, and the status is
            // updated to say so.
            int ckc = clfun.テキストファイル_初期化削除(ファイルパスと名称);
            if (ckc == 1)
            {
                lab_msg.Text = "ファイル作成中止";
                Application.DoEvents();
                return;
            }

            string sql="";
            string comm ="";
            string sk="\"";
            char yt = ',';


            sql =Convert.ToString(t_mi_name.Text);
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
            sql =Convert.ToString(DateTextBox.Text);
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
            sql =Convert.ToString(Field1TextBox.Text);
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
            sql =Convert.ToString(Field2TextBox.Text);
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
            sql =Convert.ToString(Field3TextBox.Text);
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
            sql ="";
            clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);



            for (short wf1 = 0; wf1 <= ResultGrid.RowCount - 1; wf1++)
            {
                sql = "";
                comm = "";


                // The header line is written once, just before the first data row.
                if (wf1==0)
                {
                    for (short wf2 = 0; wf2 <= ResultGrid.ColumnCount - 1; wf2++)
                    {
                        if (ResultGrid.Columns[wf2].Visible==true )
                        {
                            sql = sql + comm + sk + Convert.ToString(ResultGrid.Columns[wf2].HeaderText) + sk;
                            comm = ",";
                        }
                    }

                   clfun.テキストファイル_作成追加(ファイルパスと名称,sql +yt);
                   sql = "";
                   comm = "";               
                }

                for (short wf2=0;wf2<=ResultGrid.ColumnCount -1;wf2++)
                {
                    if (ResultGrid.Columns[wf2].Visible==true )
                    {
                        sql = sql + comm + sk + Convert.ToString(ResultGrid[wf2, wf1].Value) + sk;
                        comm = ",";
                    }
                }

                clfun.テキストファイル_作成追加(ファイルパスと名称, sql + yt);
                sql = "";
                comm = "";

            }

         lab_msg.Text = "ファイル作成終了";
         Application.DoEvents();

        }
        

        private void 発注データCSV作成_在庫数予測表(long get_flg01,long get_flg02, long get_flg03)
        {
            // Writes syu_ika_hachu.csv to trn_path with a six-column header, then one line for
            // each grid row selected by the current screen number. Screen 3005 selects rows with a
            // non-empty column 1 whose column 6 value is on or before the date typed in
            // txt_ikat_day. Screen 2900 selects rows whose column 1 text starts with the
            // six-character "■商品番号：" marker. On any other screen only the header is written.
            lab_msg.Text = "ファイル作成中";
            Application.DoEvents();
            long today_ymd = 0;
            // today_ymd stays 0 except on screen 3005, the only screen that uses it.
            if (clfun.g_kihon.gamenno == 3005)
            {
                today_ymd = Convert.ToInt64(clfun.Val(txt_ikat_day.Text));
            }
                    
            string ファイルパスと名称;
            int ckc = 0;

            ファイルパスと名称 = clfun.g_kihon.trn_path + "\\syu_ika_hachu.csv";
            ckc = clfun.テキストファイル_初期化削除(ファイルパスと名称);
            if (ckc == 1)
            {
                lab_msg.Text = "ファイル作成中止";
                Application.DoEvents();
                return;
            }

            char yt = ',';
           clfun.テキストファイル_作成追加(ファイルパスと名称, "仕入先番号,商品番号,社員番号,単価,数量,備考" + yt);


           int bango_col_sw = 0;
           string syouhinbangou = "";
           string komokubangou = "";
           string oss = "";
         for (short wf1 = 0; wf1 <= ResultGrid.RowCount - 1; wf1++)
            {
                bango_col_sw = 0;
                syouhinbangou = "";
                oss = "";
                komokubangou = "";

                if (clfun.g_kihon.gamenno == 3005)
                {
                    if ( Convert.ToString(ResultGrid[1,wf1].Value) != "" && Convert.ToString(ResultGrid[1,wf1].Value) != null && today_ymd >= Convert.ToInt64(clfun.Val(ResultGrid[6,wf1].Value)))
                    {
                        syouhinbangou = Convert.ToString(ResultGrid[1,wf1].Value);
                        // Only the product number is filled in, for example ",A100,,,,,"; every
                        // other field and the trailing separator stay empty.
                        oss = "," + syouhinbangou + ",,,,"+yt;
                        bango_col_sw = 1;
                    }
                }
            
   
                if (clfun.g_kihon.gamenno == 2900)
                { 
                    // The length of at least 7 guarantees that Substring(0,6) is safe and that at
                    // least one character follows the marker.
                    if (Convert.ToString(ResultGrid[1,wf1].Value).Length >= 7 && Convert.ToString(ResultGrid[1,wf1].Value) != "" && Convert.ToString(ResultGrid[1,wf1].Value) != null &&  Convert.ToString(ResultGrid[1,wf1].Value).Substring(0,6)=="■商品番号：")
                        {
                            bango_col_sw = 1;
                            syouhinbangou = Convert.ToString(ResultGrid[1,wf1].Value).Substring(6);
                            komokubangou =Convert.ToString(clfun.Val(ResultGrid[3,wf1].Value));
                            // Column 1 "■商品番号：A100" with column 3 "12" gives ",A100,,,12,,",
                            // putting 12 in the 数量 field.
                            oss = "," + syouhinbangou + ",,,"+ komokubangou +","+yt;
                        }
                }

                if (bango_col_sw==1) 
                {
                   clfun.テキストファイル_作成追加(ファイルパスと名称,oss);
                }
            }
                
            // Hides the panel that the lab_bt_ikahachu button shows.
            pl_ikatu_hachu.Visible = false;
            lab_msg.Text = "ファイル作成終了";
            Application.DoEvents();

        }  
        

       
        // ---------キー操作
        private void 共通キー操作(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys are routed through the click handler, which switches on the Label's Name.
            // AggregateButton must therefore be named "lab_bt_syukei" for F9 to start the
            // aggregation.
            switch (e.KeyCode)
            {
                case Keys.F9: lab_bt_syukei_Click(AggregateButton, e); break;
                case Keys.F10: lab_bt_syukei_Click(lab_bt_print, e); break;
                case Keys.Escape: lab_bt_syukei_Click(lab_bt_end, e); break;
            }
        }

        /// <summary>
        /// sender must be a Label; anything else throws on the cast.
        /// </summary>
        private void lab_bt_syukei_MouseEnter(object sender, System.EventArgs e)
        {
            ((Label)sender).Image = Resources.bt_back_focus;
            ((Label)sender).ForeColor = Color.White;

        }

        private void lab_bt_syukei_MouseLeave(object sender, System.EventArgs e)
        {
             ((Label)sender).Image = Resources.bt_back_up;
             ((Label)sender).ForeColor = Color.Black;

        }

        /// <summary>
        /// Dispatches on the clicked Label's Name; names not listed do nothing.
        /// </summary>
        private void lab_bt_syukei_Click(object sender, System.EventArgs e)
        {
            lab_msg.Text = "";
            Application.DoEvents();
            switch (((Label)sender).Name)
            {
                case "lab_bt_syukei":
                    // Moves MiddlePanel above the visible area to hide it, moves focus away, and
                    // lets the form repaint before the aggregation runs.
                    MiddlePanel.Location = new Point(MiddlePanel.Left, -MiddlePanel.Height - 150);
                    textbotan.Focus();
                    Application.DoEvents();
                    集計実行処理();
                    break;
                case "lab_bt_end":
                    // Returns to a menu form chosen by the thousands range of gamenno, resetting
                    // gamenno to 200, 100, 300, 400 or 500. Each reset value is below 1000, so no
                    // later range test can also match. The new form gets this form's MdiParent
                    // before this one closes; numbers outside 1000–5999 do nothing.
                    if (1000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 1999)
                    {
                        clfun.g_kihon.gamenno = 200;
                        siire siire = new siire();
                        siire.MdiParent = this.MdiParent;
                        this.Close();
                        siire.Show();
                    }
                    if (2000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 2999)
                    {
                        clfun.g_kihon.gamenno = 100;
                        uriage uriage = new uriage();
                        uriage.MdiParent = this.MdiParent;
                        this.Close();
                        uriage.Show();
                    }

                   if (3000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 3999)
                    {
                        clfun.g_kihon.gamenno= 300;
                        StockForm zaiko = new StockForm();
                        zaiko.MdiParent = this.MdiParent;
                        this.Close();
                        zaiko.Show();
                    }
                   if (4000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 4999)
                    {
                        clfun.g_kihon.gamenno= 400;
                        PosForm pos = new PosForm();
                        pos.MdiParent = this.MdiParent;
                        this.Close();
                        pos.Show();
                    }
                    if (5000 <= clfun.g_kihon.gamenno && clfun.g_kihon.gamenno <= 5999)
                    {
                        clfun.g_kihon.gamenno = 500;
                        pointmain pointmain = new pointmain();
                        pointmain.MdiParent = this.MdiParent;
                        this.Close();
                        pointmain.Show();
                    }
                    break;
                case "lab_bt_jyouken":
                    // Calls the customization routine with 0, then shows MiddlePanel below the top
                    // area, as wide as the grid.
                    書式_項目名カスタマイズ_表to入力(0);
                    MiddlePanel.Width = ResultGrid.Width;
                    MiddlePanel.Location = new Point(ResultGrid.Left, 78);
                    break;
                case "lab_bt_print":
                    // The dialog starts from PrinterConfig. After OK, the document uses the
                    // dialog's settings, and StandardPrintController prints without the progress
                    // dialog.
                    pdialog_syu.PrinterSettings = PrinterConfig;
                    SummaryPrintDocument.PrinterSettings = PrinterConfig;            
                    DialogResult pdr = pdialog_syu.ShowDialog();
                    if (pdr != DialogResult.OK) return;
                    SummaryPrintDocument.PrinterSettings = pdialog_syu.PrinterSettings;
                    SummaryPrintDocument.PrintController = new StandardPrintController();
                    SummaryPrintDocument.Print();

                    //-----プリンタが異なつていたら修正

                    if (Convert.ToString(PrinterConfig.PrinterName) != Convert.ToString(cb_printer.SelectedItem))
                    {
                        // When PrinterConfig's printer differs from the combo's selection, the
                        // combo is switched to it and the choice is saved.
                        cb_printer.SelectedItem = Convert.ToString(PrinterConfig.PrinterName);
                        設定_選択プリンター保存();                        
                    }
                    break;
                case "lab_bt_save": 帳票ファイル出力処理();
                    break;
                case "lab_bt_ikahachu":
                    // Only shows the order panel and focuses its date box; 発注データCSV作成_在庫数予測表 reads
                    // that box and hides the panel again.
                    pl_ikatu_hachu.Location = new Point(716, 74);
                    pl_ikatu_hachu.Visible = true;
                    txt_ikat_day.Focus();
                    break;


                default: break;

            }
        }




        /// <summary>
        /// Rebuilds the zaiko_syukei work database. It copies the product and staff masters, then
        /// fills zaiko_meisai with zaimei rows plus urimei detail rows (明細区分=1, data kinds 1, 2,
        /// 11, 12). Next it drops every row of a product that falls on or before that product's
        /// latest inventory (データー区分=6) dated before get_ymd, keeping the inventory row on that date
        /// itself. Last, it applies the product, staff and group filters.
        /// </summary>
        private void 在庫trn集計データー作成(string get_ymd, string get_sql_syouhin, string get_sql_syain, string get_sql_gl)
        {

            clfun.trnテーブル作成("zaiko_syukei");
            Connection kn = new Connection();
            Recordset kk = new Recordset();
            // Source database path; the SELECT…INTO statements below read it through the bracketed
            // external-database form.
            string zw_filename = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
      
            // Every statement below runs through Recordset.Open on this one connection and is used
            // only for its side effect of creating, changing or dropping tables.
            kn.Open(clfun.f_dbpro("zaiko_syukei"), "", "", 0);

            //---------商品
            string ql1 = "select * INTO syouhin from [" + zw_filename + ";pwd=DB_PASSWORD].[syouhin]";
            string ql4 = ql1;
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //--------社員
            ql1 = "select * INTO syain from [" + zw_filename + ";pwd=DB_PASSWORD].[syain]";
            ql4 = ql1;
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            //------売上在庫データ

            ql1 = "select データー区分,在庫伝票番号,行番号,社員番号,処理日付,商品番号,数量,金額,合計,000000000 as 最終棚卸日付 INTO zaiko_meisai from [" + zw_filename + ";pwd=DB_PASSWORD].[zaimei]";
            ql4 = ql1;
            // The column 000000000 as 最終棚卸日付 adds a numeric work column set to 0, which later
            // marks rows for deletion.
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            // Maps urimei columns: システム売買番号 goes to 在庫伝票番号, 取引日付 to 処理日付, 単価 to 金額, and 小計 to 合計.
            ql1 = "INSERT INTO zaiko_meisai (データー区分,在庫伝票番号,行番号,社員番号,処理日付,商品番号,数量,金額,合計,最終棚卸日付)";
            ql1 += " select データー区分 as a1,システム売買番号 as a2,行番号 as a3,社員番号 as a4,取引日付 as a5,商品番号 as a6,数量 as a7, 単価 as a8,小計 as a9, 0 as a10";
            ql1 = ql1 + " from [" + zw_filename + ";pwd=DB_PASSWORD].[urimei] where (明細区分=1) and (データー区分=1 or データー区分=2  or データー区分=11 or データー区分=12)";

            ql4 = ql1 ;
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            //------棚卸


            ql1 = "select 商品番号,max(iif(データー区分=6,処理日付,0)) as 最新棚卸日 INTO tana_max from zaiko_meisai where データー区分=6 and 処理日付<" + Convert.ToInt64(get_ymd) + " group by 商品番号";
            ql4 = ql1;
            // tana_max holds, per product, the latest inventory date strictly before get_ymd.
            // Products with no such inventory get no row and so keep all their movements.
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            // If a product's latest inventory date is D, movements dated on or before D and
            // inventory rows dated before D are marked 99. The inventory row dated D stays.
            ql1 = "update zaiko_meisai INNER JOIN tana_max ON zaiko_meisai.商品番号 = tana_max.商品番号";
            ql1 += " set 最終棚卸日付 = 99";
            ql1 += " where (最新棚卸日 >= 処理日付 and データー区分<>6) or (最新棚卸日 > 処理日付 and データー区分=6)";
            ql4 = ql1;
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            // Deletes the marked rows, leaving each product's starting inventory and the movements
            // after it.
            ql1 = "delete from zaiko_meisai where 最終棚卸日付 = 99";
            ql4 = ql1;
            kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            //--------------------- sql where 取り扱い ----------------------//
            string sq3_sho = get_sql_syouhin;
            // The second parameter is the staff condition; it adds syain, not a customer table, to
            // the FROM list.
            string sq3_tor = get_sql_syain;
            string sq3_sai = get_sql_gl;
            string sq3_f = "zaiko_meisai";
            //--fromテーブル取り扱い


            if (sq3_sho != "") { sq3_sho = sq3_sho.Trim().Substring(3); sq3_f = 設定SQL_FROMテーブル設定(sq3_f, "syouhin"); }
            // Each fragment arrives in the " and (...)" form from 設定SQL_グループ. Trim removes the
            // leading space and Substring(3) removes "and", leaving " (...)".
            if (sq3_tor != "") { sq3_tor = sq3_tor.Trim().Substring(3); sq3_f = 設定SQL_FROMテーブル設定(sq3_f, "syain"); }
            if (sq3_sai != "") { sq3_sai = sq3_sai.Trim().Substring(3); }
            // The group fragment's tables are found by searching its text for the table names.
            if (sq3_sai.IndexOf("syouhin") != -1) { sq3_f = 設定SQL_FROMテーブル設定(sq3_f, "syouhin"); }
            if (sq3_sai.IndexOf("syain") != -1) { sq3_f = 設定SQL_FROMテーブル設定(sq3_f, "syain"); }
            // For example, "zaiko_meisai,syouhin" yields " and (syouhin.商品番号=zaiko_meisai.商品番号)",
            // which is appended after the other conditions.
            string sq3_f2 = 設定SQL_連結設定(sq3_f);


            string sw0_sql = "";
            string sw0_0sql = "";
            if (sq3_sho != "") { sw0_sql = sq3_sho; sw0_0sql = " and "; }
            if (sq3_tor != "") { sw0_sql = sw0_sql + sw0_0sql + sq3_tor; sw0_0sql = " and "; }
            if (sq3_sai != "") { sw0_sql = sw0_sql + sw0_0sql + sq3_sai; sw0_0sql = " and "; }
            // With no filter at all, zaiko_meisai is left as it is.
            if (sw0_sql != "")
            {
                // 社員番号 and 商品番号 are qualified because syain and syouhin have the same columns.
                // Listing tables with commas and joining them in WHERE keeps only rows with a
                // matching master.
                ql1 = "select データー区分,在庫伝票番号,行番号,zaiko_meisai.社員番号,処理日付,zaiko_meisai.商品番号,数量,金額,合計,000000000 as 最終棚卸日付 INTO trn_zaiko_meisai from " + sq3_f;
                if (sw0_sql != "") { ql1 = ql1 + " where " + sw0_sql + sq3_f2; }

                ql4 = ql1;

                kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
                // Swaps in the filtered rows under the original name by dropping zaiko_meisai,
                // copying trn_zaiko_meisai back, and dropping the temporary table.
                ql1 = "DROP TABLE zaiko_meisai";
                ql4 = ql1;
                kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

                ql1 = "select * INTO zaiko_meisai from trn_zaiko_meisai ";
                ql4 = ql1;
                kk.Open(ql4, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

                ql1 = "DROP TABLE trn_zaiko_meisai";
                kk.Open(ql1, kn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            }
          
            kn.Close();
        }

    }
}
