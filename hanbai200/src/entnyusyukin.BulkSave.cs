/*
 * Runs a bulk payment-entry grid: it builds a working Access database of invoice data and summed
 * payment lines copied from the shared sales database, edits grid cells through a text box and
 * combo boxes laid over the clicked cell, recomputes each row's total, and on save writes every
 * row marked "変更" as one record into a receive file that is then handed to a separate program. The
 * "変更" mark in column 0 is the state shared between cell editing and saving: date entry sets it,
 * and the save validation clears or checks it. Rows marked "登録済" open the text editor read-only.
 * Control Tag values are set to "1" while values are changed in code and cleared afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ADODB; //ADO接続
using ADOX; //ADO Extensions　テーブル生成に利用
using System.Threading; //スレッド操作に利用

namespace hanbai200
{
	public partial class entnyusyukin : System.Windows.Forms.Form
	{
        //一括_繰り返し登録処理
        private string 一括表_データ登録処理()
        {
            // Lets pending window messages run before the modal confirmation dialog appears.
            Application.DoEvents();

            // Answering No returns "cancel" before any validation or file work; the other exits
            // also return "cancel", and only a completed save returns "allend".
            DialogResult result = MessageBox.Show("入金処理を登録します。\r\r【は　い】→　登録\r【いいえ】→　登録しない", "入金登録", MessageBoxButtons.YesNo, MessageBoxIcon.None);
            if (result == DialogResult.No)
            {
                return "cancel";
            }
            string w_syouhinhyousidage;
            decimal w_inkinl;
            decimal w_gokeil;
            string w_seisysymd;
            string w_seisyno;
            // One 14-digit timestamp number per save, built from the current time to the second,
            // so every record written by this call carries the same value in 受信3 and 受信4.
            Int64 w_seikyusyono = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
            int i = 0;
            int ii = 0;
            w_syouhinhyousidage = "";
            w_seisysymd = "";
            // First pass validates only. For each "変更" row the amount in column 5 is compared with
            // the total in column 12; every mismatch appends its column-3 number to the message,
            // and ii counts all marked rows whether or not they match.
            for ( int r = 0; r <= Grid.RowCount - 1; r++)
            {
                w_seisysymd = Convert.ToString(Grid[0, r].Value);
                w_seisyno = Convert.ToString(Grid[3, r].Value);
                //変更チェック
                w_inkinl =Convert.ToDecimal(clfun.Val(Grid[5, r].Value));
                w_gokeil = Convert.ToDecimal(clfun.Val(Grid[12, r].Value));

                if (w_seisysymd == "変更"  )
                {
                    if (w_inkinl != w_gokeil)
                    {
                        // The first number goes in bare and later ones are joined with " , ", so
                        // the list reads "A , B , C".
                        if (w_syouhinhyousidage == "")
                        {
                            w_syouhinhyousidage = w_syouhinhyousidage + w_seisyno;
                        }
                        else
                        {
                            w_syouhinhyousidage = w_syouhinhyousidage + " , " + w_seisyno;
                        }
                        i = i + 1;
                        // i counts numbers per message line; after every tenth a line break is
                        // added. With 12 mismatches the message has ten numbers, a break, then " ,
                        // K , L" because the string is no longer empty.
                        if (i == 10)
                        {
                            i = 0;
                            w_syouhinhyousidage = w_syouhinhyousidage + "\r";
                        }
                    }
                    ii = ii + 1;
                }
            }
            // A single mismatch aborts the whole save, so nothing is written for any row until
            // every marked row balances.
            if (w_syouhinhyousidage != "")
            {
                w_syouhinhyousidage = "■請求書番号\r\r" + w_syouhinhyousidage + "\r\r請求金額と合計金額が違います";
                MessageBox.Show(w_syouhinhyousidage, "請求金額と合計額の相違", MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                return "cancel";
            }
            // Zero marked rows also aborts, which keeps 番号取得 from being asked for a count of 0.
            if (ii == 0)
            {
                MessageBox.Show("更新行がありません。", "更新行無し", MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                return "cancel";
            }
            //-- ----------No番取得テーブル作成
            Int64 w_denno = Convert.ToInt64(clfun.Val(ReceiveFileHelper.番号取得("", ii)));
            //-- ----------ファイル作成,ｺﾈｸｼｮﾝ取得
            string w_jyusinfilename = ReceiveFileHelper.受信ファイル作成();
            // An empty file name from 受信ファイル作成 ends the save before any connection is opened.
            if (w_jyusinfilename=="")
            {
                return "cancel";
            }
            ADODB.Connection con2 = new ADODB.ConnectionClass();
            ADODB.Recordset jyusintbl = new ADODB.RecordsetClass();
            con2.Open(clfun.f_dbpro(w_jyusinfilename), "", "", 0);
            //受信ファイル接続
            string w_sqlstr = "select * from jyushin";
            // A client-side static cursor with optimistic locking gives a recordset that accepts
            // AddNew and Update against the jyushin table.
            jyusintbl.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            jyusintbl.Open( w_sqlstr, con2, ADODB.CursorTypeEnum.adOpenStatic,
                         ADODB.LockTypeEnum.adLockOptimistic, 1);
            Int64 w_nengappiwa=0;
            // Second pass writes the records. The date check runs first so a row it unmarks fails
            // the test just below and is skipped.
            for (int r = 0; r <= Grid.RowCount - 1; r++)
            {
                //入金日付が範囲外なら、処理対象から外す
                if (Convert.ToString(Grid[0, r].Value) == "変更")
                {
                    // Column 4 is converted by datehtos and then to a number; only values strictly
                    // between 19000000 and 21000000 keep the row, so a value of 0 from a blank or
                    // unreadable date removes the mark.
                    w_nengappiwa = Convert.ToInt64(clfun.Val(clfun.datehtos((Convert.ToString(Grid[4, r].Value)))));
                    if (w_nengappiwa <= 19000000 || w_nengappiwa >= 21000000)
                    {
                        Grid[0, r].Value = "";
                    }
                }
                //受信入金データ作成
                if (Convert.ToString(Grid[0, r].Value) == "変更")
                {
                    // Each record starts with 受信0 = "1" and is committed by the matching Update
                    // call; the fixed codes go to 受信1, 2, 5, 6 and 42, the timestamp to 3 and 4,
                    // the reserved number to 7 and 8, and column 3 to 9 and 10.
                    jyusintbl.AddNew("受信0", "1");
                    jyusintbl.Fields["受信1"].Value = "3";
                    jyusintbl.Fields["受信2"].Value = "0";
                    jyusintbl.Fields["受信3"].Value = Convert.ToString(w_seikyusyono);
                    jyusintbl.Fields["受信4"].Value = Convert.ToString(w_seikyusyono);
                    jyusintbl.Fields["受信5"].Value = "2";
                    jyusintbl.Fields["受信6"].Value = "0";
                    jyusintbl.Fields["受信7"].Value = Convert.ToString(w_denno);
                    jyusintbl.Fields["受信8"].Value = Convert.ToString(w_denno);
                    jyusintbl.Fields["受信9"].Value = Convert.ToString(Grid[3, r].Value);
                    jyusintbl.Fields["受信10"].Value =Convert.ToString(Grid[3, r].Value);
                    jyusintbl.Fields["受信11"].Value = "";
                    jyusintbl.Fields["受信12"].Value = "";
                    // The column-4 date is written twice, to 受信13 and 受信14, in the converted form
                    // that was range-checked above.
                    jyusintbl.Fields["受信13"].Value = clfun.datehtos(Convert.ToString(Grid[4, r].Value));
                    jyusintbl.Fields["受信14"].Value = clfun.datehtos(Convert.ToString(Grid[4, r].Value));
                    jyusintbl.Fields["受信15"].Value = Convert.ToString(Grid[1, r].Value);
                    jyusintbl.Fields["受信16"].Value = Convert.ToString(Grid[2, r].Value);
                    jyusintbl.Fields["受信17"].Value = "";
                    jyusintbl.Fields["受信18"].Value = "";
                    jyusintbl.Fields["受信19"].Value = "";
                    jyusintbl.Fields["受信20"].Value = "";
                    // Grid columns 6 through 11 map in order to 受信21 through 受信26, and the
                    // column-12 total goes to 受信40, so the stored total is the one that passed the
                    // balance check.
                    jyusintbl.Fields["受信21"].Value = clfun.Val(Grid[6, r].Value);
                    jyusintbl.Fields["受信22"].Value = clfun.Val(Grid[7, r].Value);
                    jyusintbl.Fields["受信23"].Value = clfun.Val(Grid[8, r].Value);
                    jyusintbl.Fields["受信24"].Value = clfun.Val(Grid[9, r].Value);
                    jyusintbl.Fields["受信25"].Value = clfun.Val(Grid[10, r].Value);
                    jyusintbl.Fields["受信26"].Value = clfun.Val(Grid[11, r].Value);
                    jyusintbl.Fields["受信28"].Value = Convert.ToString(Grid[18,r].Value);
                    jyusintbl.Fields["受信40"].Value = clfun.Val(Grid[12, r].Value);
                    jyusintbl.Fields["受信30"].Value =clfun.Val(Grid[14,r].Value);
                    jyusintbl.Fields["受信32"].Value = clfun.datehtos(Convert.ToString(Grid[17, r].Value));
                    jyusintbl.Fields["受信33"].Value = clfun.Val(Grid[16, r].Value);
                    jyusintbl.Fields["受信42"].Value = "0";
                    // 受信55 carries the screen number from the shared settings, converted to a
                    // 16-bit integer.
                    jyusintbl.Fields["受信55"].Value = Convert.ToInt16(clfun.g_kihon.gamenno);
                    jyusintbl.Update("受信0", "1");
                    // Consecutive marked rows get consecutive numbers; with a first number of 500
                    // and three written rows they receive 500, 501 and 502.
                    w_denno = w_denno + 1;
                }
            }
            // The recordset and connection are closed before 受信ファイル完了処理 and before the receive
            // program is started.
            jyusintbl.Close();
            con2.Close();
            ReceiveFileHelper.受信ファイル完了処理(w_jyusinfilename);
            ReceiveFileHelper.受信プログラム起動();
           
            return "allend";
        }

        //一括表月初変更処理
        private void rb_ikatu_chu_last_CheckedChanged(object sender, System.EventArgs e)
        {
                // Changing this option re-runs the condition display, as the checkbox handler
                // below also does.
                一括表_データ条件表示処理();
        }
        //一括表月初チェックボックス変更処理
        private void cb_ikatu_chu_sumi_CheckedChanged(object sender, System.EventArgs e)
        {
            一括表_データ条件表示処理();
        }

        /// <summary>
        /// Rebuilds the working database "trn_ikatu_nyukin": after the reset it defines the
        /// 21-column ikatu_nyukin table through ADOX, then fills further tables through SELECT INTO
        /// and UPDATE statements on a separate ADODB connection.
        /// </summary>
        private void 一括表_データ_trnファイル作成()
        {
            //フォルダー内trnファイル削除・テーブル初期化
            clfun.trnテーブル作成("trn_ikatu_nyukin");
            ADOX.Catalog catalog = new ADOX.Catalog();
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();
            string cnst;
            //ADOXテーブル定義作成
            cnst =clfun.f_dbpro("trn_ikatu_nyukin");
            // Setting the catalog's active connection from the connection string opens a
            // connection the catalog owns; it is taken back and closed once the table has been
            // appended.
            catalog.let_ActiveConnection(cnst);

            ADOX.Table tbl = new ADOX.Table();

            //列追加
            tbl.ParentCatalog = catalog; 　　  
            // Columns are appended in the order they should appear in the table; each one needs
            // ParentCatalog set before its provider properties can be assigned.
            tbl.Name = "ikatu_nyukin";
            ADOX.Column col;
            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "請求書番号";
            // Numeric columns disallow zero-length values, while every text column below allows
            // them so empty strings can be stored in place of Null.
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            // Fixed-size numeric types are appended with size 0; text columns pass the same size
            // as DefinedSize, 40 or 100 characters.
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 40;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "顧客番号";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 100;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "顧客名";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "入金日付";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "請求金額";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "回収方法番号";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 100;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "回収方法名";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "口座番号";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 100;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "口座名";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "入金伝票番号";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 100;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "顧客番号ソート";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "入金";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "相殺";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "値引";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "値増";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "振込手数料";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "その他";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adDouble;
            col.Name = "合計";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adDouble, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.Type = ADOX.DataTypeEnum.adInteger;
            col.Name = "手形日付";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adInteger, 0);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 100;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "備考";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 100);

            col = new ADOX.Column();
            col.ParentCatalog = catalog;
            col.DefinedSize = 40;
            col.Type = ADOX.DataTypeEnum.adVarWChar;
            col.Name = "請求先顧客番号";
            col.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            tbl.Columns.Append(col, ADOX.DataTypeEnum.adVarWChar, 40);

            //テーブル追加
            catalog.Tables.Append(tbl);

            //ADOX用の接続をクローズ
            ADODB.Connection con = (ADODB.Connection)catalog.ActiveConnection;
            con.Close();

            //テーブル追加作成
            cn.Open(clfun.f_dbpro("trn_ikatu_nyukin"), "", "", 0);
            // The source database path is built from the server path, the software path and a
            // fixed relative location, and is rebuilt the same way before each copy.
            string w_dbpath = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
            //請求書番号データ取得
            String w_sqlstr = "select * INTO seikyu_no from [" + w_dbpath + ";pwd=YOUR_DB_PASSWORD].[seikyu_no]";
            // Each statement is run through rs.Open; these statements return no rows, so the same
            // recordset can be reused for the next one without Close. SELECT INTO creates the
            // target table, so it must not already exist in the working database.
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //顧客マスタ差込
            w_dbpath = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
            w_sqlstr = "select * INTO kokyaku from [" + w_dbpath + ";pwd=YOUR_DB_PASSWORD].[kokyaku]";
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //入金データ取得
            w_dbpath = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
            // Only rows with データー区分 = 3 are copied, and the queries below read this local copy
            // rather than the shared database.
            w_sqlstr = "select * INTO urimei from [" + w_dbpath + ";pwd=YOUR_DB_PASSWORD].[urimei] where データー区分=3";
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            //入金データ集計
            w_sqlstr = "select (0) as 入金日付,システム見積番号 as 締請求書番号,sum(単価) as 入金額 ,sum(単価消費税) as 相殺額 ,sum(数量) as 値引額,sum(小計) as 値増額 ,sum(小計消費税) as 振込手数料,sum(税込小計) as その他,sum(仕入税込小計) as 合計 ,('') as 手形日付, ('') as 備考 INTO urimei_sum from urimei where システム見積番号<> 0 group by システム見積番号";
            // Sums each payment field per システム見積番号, excluding 0, under the names used on screen;
            // 入金日付 starts at 0 and 手形日付 and 備考 start empty so the updates below can fill them.
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            
            //入金日最新
            w_sqlstr = "select max(取引日付) as 入金日最新, (システム見積番号) as 請求書番号  INTO nyukinmax from urimei where システム見積番号>0 group by システム見積番号";
            // Collects the latest 取引日付 per number into nyukinmax; it must exist before the next
            // statement copies it into urimei_sum.入金日付.
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            w_sqlstr = "update urimei_sum INNER JOIN nyukinmax ON urimei_sum.締請求書番号=nyukinmax.請求書番号 set urimei_sum.入金日付 = nyukinmax.入金日最新 where nyukinmax.請求書番号>0";
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            

            w_sqlstr = "update urimei_sum INNER JOIN urimei ON urimei_sum.締請求書番号=urimei.システム見積番号 set urimei_sum.手形日付 = urimei.その他１ where urimei.その他１<>'' and urimei.その他１ is not null";
            // Takes 手形日付 from その他１ of any matching urimei row where it is not blank; when several
            // rows of one number have a value, the statement sets no order for which one remains.
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            w_sqlstr = "update urimei_sum INNER JOIN urimei ON urimei_sum.締請求書番号=urimei.システム見積番号 set urimei_sum.備考 = urimei.備考 where urimei.備考<>'' and urimei.備考 is not null";
            // Fills 備考 the same way, from any non-blank 備考 among the matching rows.
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);
            

            //口座マスタ
            w_dbpath = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + "\\data\\system\\uridata.mdb";
            w_sqlstr = "select * INTO kouza from [" + w_dbpath + ";pwd=YOUR_DB_PASSWORD].[kouza]";
            rs.Open(w_sqlstr, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockPessimistic, 0);

            // Only the working-database connection is closed here; rs was left closed by the last
            // action statement.
            cn.Close();
        }
		private void car4_CloseUp(object sender, System.EventArgs e)
		{
            // Passes the picker value through カレンダーから取得 and dateent, using the era or Western
            // display flag from the shared settings, and puts the result in DateText.
            DateText.Text =clfun.dateent((Convert.ToString(clfun.カレンダーから取得(Convert.ToString(calendarPicker.Value)))), clfun.g_kihon.和西暦表示フラグ, 1);
		}
        /// <summary>
        /// Returns the top edge of a grid row in the form's coordinates: the display rectangle of
        /// that row in the current column, which is relative to the grid, plus Grid.Top. A cell at
        /// Y 40 in a grid at Top 120 gives 160; an undisplayed cell gives an empty rectangle and so
        /// just Grid.Top.
        /// </summary>
        int GetGridCellTop(int get_yichi)
        {
            Rectangle da;
            da = Grid.GetCellDisplayRectangle(Grid.CurrentCell.ColumnIndex, get_yichi, false);
            int w_hyou_ypos = da.Y;
            w_hyou_ypos = w_hyou_ypos + Grid.Top;
            return w_hyou_ypos;
        }
        /// <summary>
        /// Same calculation horizontally, for the given column in the current row, offset by
        /// Grid.Left.
        /// </summary>
        int GetGridCellLeft(int get_xichi)
        {
            Rectangle da;
            da = Grid.GetCellDisplayRectangle(get_xichi, Grid.CurrentCell.RowIndex, false);
            int w_hyou_xpos = da.X;
            w_hyou_xpos = w_hyou_xpos + Grid.Left;
            return w_hyou_xpos;
        }

        /// <summary>
        /// Hides every overlay editor; called at the start of each cell click and on scroll, so
        /// only one editor is shown at a time.
        /// </summary>
        void 一括_リスト非表示()
        {
            cb_ichi_kaisyu.Visible = false;
            cb_ichi_kouza.Visible = false;
            // Tag is "1" only while the text box is cleared in code and is reset afterwards.
            txt_ichi_ent.Tag = "1";
            txt_ichi_ent.Text = "";
            txt_ichi_ent.Tag = "";
            txt_ichi_ent.Visible = false;
        }

        /// <summary>
        /// Finds the account name for a number. The number is left-padded to five digits, so "7"
        /// becomes "00007", and compared with the trimmed text from character 100 onward of each
        /// accountCombo item; returns "" when no item matches.
        /// </summary>
        string 一括_リスト口座名呼出(string get_ko_no)
        {
            string w_retn = "";
            string w_ko_no = get_ko_no.PadLeft(5,'0');
            string w_ko_name;
            int ichi = 0;
            //入金口座
            for (int i = 0; i < accountCombo.Items.Count; i++)
            {
                w_ko_name = Convert.ToString(accountCombo.Items[i]);
                if (w_ko_name.Length >= 100 && w_ko_no == w_ko_name.Substring(100).Trim())
                {
                    // On a match the name is the text after the first seven characters, trimmed,
                    // up to the first '】'; when that bracket is missing or is the first character,
                    // the result stays "".
                    w_ko_name = w_ko_name.Substring(7).Trim();
                    ichi = w_ko_name.IndexOf('】');
                    if (ichi <= 0)
                    {
                        break;
                    }
                    w_retn = w_ko_name.Substring(0, ichi);
                    break;
                }
            }
            return w_retn;
        }
        //締日取得処理
        private void 締日取得処理()
        {
            // Fills the closing-day list from the distinct 締日 values in kokyaku of the uridata
            // database, in ascending order.
            string w_tablename = "kokyaku";
            string w_buffstr1 = "select distinct 締日 from " + w_tablename;
            string w_buffstr2 = " order by 締日 asc";
            string w_sqlstr = w_buffstr1 + w_buffstr2;
            ADODB.Connection pcn = new ADODB.Connection();
            ADODB.Recordset ptbl = new ADODB.Recordset();
 
            pcn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);

            ptbl.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            ptbl.Open(w_sqlstr, pcn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            cb_ichi_dd.Items.Clear();
            // Each item is a 20-character padded label followed by a two-character code: "すべて"
            // gets code 99, 31 is shown as "末日" with code 31, and any other day such as 5 becomes
            // "5" padded to 20 characters plus "05".
            cb_ichi_dd.Items.Add("すべて".PadRight(20) + "99");
            while (!ptbl.EOF)
            {
                if (Convert.ToString(ptbl.Fields["締日"].Value) == "31")
                {
                    cb_ichi_dd.Items.Add("末日".PadRight(20) + "31");
                }
                else
                {
                    cb_ichi_dd.Items.Add(Convert.ToString(ptbl.Fields["締日"].Value).PadRight(20) + Convert.ToString(ptbl.Fields["締日"].Value).PadLeft(2, '0'));
                }
                ptbl.MoveNext();
            }
            ptbl.Close();
            pcn.Close();

        }
    
        //各金額から合計金額を計算
        private void 一括表_合計計算処理(int get_yichi)
        {
            // Row total = columns 6 + 7 + 8 - 9 + 10 + 11, each read through Val; for 10000, 0,
            // 500, 200, 300 and 0 it gives 10600, which is formatted back into column 12.
            decimal w_suryou =Convert.ToDecimal(clfun.Val(Grid[6, get_yichi].Value));
            decimal w_kai = Convert.ToDecimal(clfun.Val(Grid[7, get_yichi].Value));
            decimal w_nebi = Convert.ToDecimal(clfun.Val(Grid[8, get_yichi].Value));
            decimal w_nebiki = Convert.ToDecimal(clfun.Val(Grid[9, get_yichi].Value));
            decimal w_huri = Convert.ToDecimal(clfun.Val(Grid[10, get_yichi].Value));
            decimal w_sonota = Convert.ToDecimal(clfun.Val(Grid[11, get_yichi].Value));
            decimal w_no = w_suryou + w_kai + w_nebi - w_nebiki + w_huri + w_sonota;
            Grid[12, get_yichi].Value = clfun.数字表示(w_no); 
        }

        /// <summary>
        /// Opens the editor that matches the clicked column, placed over the current cell. Every
        /// editor is hidden first, so clicking a column without an editor simply closes the
        /// previous one.
        /// </summary>
        private void hyou_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string txttmp;
            int w_hohoudat = 0;
            一括_リスト非表示();
            int w_xichi = Grid.CurrentCell.ColumnIndex;
            int w_yichi = Grid.CurrentCell.RowIndex;

            // The last row gets no editor; with 5 rows, a click on row index 4 returns here.
            if (Grid.RowCount <= w_yichi + 1)
            {
                return;
            }

            int w_ypos = GetGridCellTop(w_yichi);
            int w_xpos = GetGridCellLeft(w_xichi);
            txt_ichi_ent.ReadOnly = false;
            // Only the text box becomes read-only on "登録済" rows; the combo boxes below are still
            // shown for them.
            if (Convert.ToString(Grid[0, w_yichi].Value) == "登録済" )
            {
                txt_ichi_ent.ReadOnly = true;
            }

            //備考
            if (w_xichi == 18)
            {
                // Column 18 (remarks) uses a left-aligned, 100-pixel text box with Hiragana input
                // and returns at once, skipping the numeric setup below.
                txt_ichi_ent.ImeMode = ImeMode.Hiragana;
                txt_ichi_ent.TextAlign = HorizontalAlignment.Left;
                txttmp = Convert.ToString(Grid[w_xichi, w_yichi].Value);
                if (txttmp == null) { txttmp = ""; }
                txt_ichi_ent.Tag = "1";
                txt_ichi_ent.Location = new Point(w_xpos, w_ypos);
                txt_ichi_ent.Size = new Size(100, 20);
                txt_ichi_ent.Text = txttmp;
                txt_ichi_ent.Visible = true;
                txt_ichi_ent.Focus();
                txt_ichi_ent.Tag = "";
                return;
            }
            // All remaining text entry is numeric: right-aligned with the IME off.
            txt_ichi_ent.TextAlign = HorizontalAlignment.Right;
            txt_ichi_ent.ImeMode = ImeMode.Disable;
            //データはリスト形式
            if (w_xichi == 13)
            {
                // Column 14 holds the method number; 1, 2 and 3 select the same combo index, and
                // any other value, including 0 from a blank cell, selects index 0.
                w_hohoudat=Convert.ToInt16(clfun.Val(Grid[14, w_yichi].Value));
                cb_ichi_kaisyu.Tag = "1";
                switch (w_hohoudat)
                { 
                     case 1:
                        cb_ichi_kaisyu.SelectedIndex = 1;
                        break;
                    case 2:
                        cb_ichi_kaisyu.SelectedIndex = 2;
                        break;
                    case 3:
                        cb_ichi_kaisyu.SelectedIndex = 3;
                        break;
                    default :
                        cb_ichi_kaisyu.SelectedIndex =0;
                        break;
                }
                cb_ichi_kaisyu.Location = new Point(w_xpos, w_ypos);
                cb_ichi_kaisyu.Visible = true;
                cb_ichi_kaisyu.Tag = "";
            }
            if (w_xichi == 15)
            {
                // The account picker for column 15 opens only when the method number in column 14
                // is 0; it starts from the account number stored in column 16, and any other
                // method opens nothing.
                w_hohoudat = Convert.ToInt16(clfun.Val(Grid[14, w_yichi].Value));
                if (w_hohoudat == 0)
                {
                    w_hohoudat = Convert.ToInt16(clfun.Val(Grid[16, w_yichi].Value));
                    cb_ichi_kouza.Tag = "1";
                    cb_ichi_kouza.Location = new Point(w_xpos, w_ypos );
                    //口座選択
                    口座選択_一覧(Convert.ToString(w_hohoudat));
                    cb_ichi_kouza.Tag = "";
                }
            }
           
            //通常入力系
            if (w_xichi >= 6 && w_xichi <= 11)
            {
                // Amount columns 6 to 11 use a 75-pixel text box; a blank cell shows empty,
                // otherwise the Val result is shown, and all text is selected so typing replaces
                // it.
                txt_ichi_ent.Tag="1";
                txt_ichi_ent.Location= new Point(w_xpos, w_ypos);
                txt_ichi_ent.Size= new Size(75,20);
                if (Convert.ToString(Grid[w_xichi, w_yichi].Value) == "" || Convert.ToString(Grid[w_xichi, w_yichi].Value) == null) { txt_ichi_ent.Text =""; }
                else
                {
                    txt_ichi_ent.Text = Convert.ToString(clfun.Val(Grid[w_xichi, w_yichi].Value));
                }
                
                txt_ichi_ent.Tag="";
                txt_ichi_ent.Visible=true;
                //Inputフォーカスへ移動
                txt_ichi_ent.Focus();
                //全範囲選択
                txt_ichi_ent.SelectionStart=0;
                txt_ichi_ent.SelectionLength = txt_ichi_ent.Text.Length;

            }
            //入金日・手形満了日
            if(w_xichi ==4 || w_xichi ==17)
            {
                // Date columns 4 and 17 use a 95-pixel text box. Opening one already changes the
                // row: a date is written back into the cell immediately, taken from the cell or,
                // when that is empty, from DateText.
                txt_ichi_ent.Tag="1";
                txt_ichi_ent.Location= new Point(w_xpos,w_ypos);
                txt_ichi_ent.Size= new Size(95,20);
                txttmp = clfun.dateget((Convert.ToString(Grid[w_xichi, w_yichi].Value)), 99);
                if (txttmp == "" || txttmp == null || txttmp=="0")
                {
                    txttmp = clfun.dateget((Convert.ToString(DateText.Text)), 99);
                }
                if (txttmp != "" && txttmp != null && txttmp != "0")
                {
                    txt_ichi_ent.Text = txttmp;
                    // The row is marked "変更" only when the cell was empty before this click, so
                    // reopening an existing date does not re-mark a row.
                    if (Convert.ToString(Grid[w_xichi, w_yichi].Value) == "" || Convert.ToString(Grid[w_xichi, w_yichi].Value) == null)
                    {
                        Grid[0, w_yichi].Value = "変更";
                    }
                    Grid[w_xichi, w_yichi].Value = clfun.dateent(txttmp, 99, 0);
                    //金額未入力の行は請求額を入金へ、入力済みの金額は残して合計を再計算
                    if (Convert.ToDecimal(clfun.Val(Grid[12, w_yichi].Value)) == 0)
                    {
                        // When the total is 0 the column-5 amount is copied into column 6 before
                        // the recalculation; a row with 50000 in column 5 and no amounts then
                        // totals 50000 and passes the save check.
                        Grid[6, w_yichi].Value = clfun.数字表示(Convert.ToString(Grid[5, w_yichi].Value));
                    }
                    一括表_合計計算処理(w_yichi);
                    // A column-17 date alone does not make a row savable: with column 4 still
                    // blank, the mark just set is removed.
                    if (w_xichi == 17 && (Convert.ToString(Grid[4, w_yichi].Value) == "" || Convert.ToString(Grid[4, w_yichi].Value) == null))
                    {
                        Grid[0, w_yichi].Value = "";
                    }
                }
                else
                {
                    // When neither the cell nor DateText gives a date, the text box opens empty
                    // and the row is left unchanged.
                    txt_ichi_ent.Text = "";
                }
                txt_ichi_ent.Tag="";
                txt_ichi_ent.Visible=true;
                //Inputフォーカスへ移動
                txt_ichi_ent.Focus();
                //全範囲選択
                txt_ichi_ent.SelectionStart=0;
                txt_ichi_ent.SelectionLength=txt_ichi_ent.Text.Length;
            }
        }

        /// <summary>
        /// The overlay editors sit at fixed form positions, so any scroll hides them instead of
        /// leaving them over the wrong cell.
        /// </summary>
        private void hyou_Scroll(object sender, ScrollEventArgs e)
        {
            //スクロールされた時にリスト入力を非表示
            一括_リスト非表示();
        }

	}
}
