/*
 * Looks up the highest number already used in one of the program's numbering sequences, and
 * changes the column layout or indexes of tables in the Access .mdb files under the server data
 * path. 使用可能最大番号取得 maps a sequence name to a database, table, column and optional データー区分 filter,
 * then queries for the largest value. It returns "0" when the .mdb file is missing or no nonzero
 * value is found. フィールド追加処理 adds columns by rebuilding a table through a trn_new_ copy, with the
 * parsed column list held in the add_fild arrays and the set_dbfild.dat file. フィールドインデックス作成
 * creates one numbered index per listed column. Every method opens its own ADODB connection from
 * the string that clfun.f_dbpro returns for the database name.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace hanbai200
{
    internal partial class ReceiveFileHelper
    {
        /// <summary>
        /// パラメーター リターンは文字列を返す
        /// </summary>
        /// <param name="get_mstname">番号テーブル</param>
        public static string 使用可能最大番号取得(string get_mstname)
        {
            // The switch fills these four values, which then decide the file path, the query shape
            // and the filter. The method returns p_returnnumr as text, not as a number.
            string get_tablename = "";
            string get_filename = "";
            string get_where = "";
            // 1 selects the padded-text ordering query and 0 selects a plain MAX query. Visible
            // numbers such as 顧客番号 use 1, and the system-internal numbers use 0.
            int lbntable = 0;
            // Stays "0" when the database file is absent, when the query returns no rows, or when
            // every row converts to "0".
            string p_returnnumr = "0";
            // Most sequences live in uridata. Only the 伝票印刷設定番号 and ポイント伝票番号 cases switch to
            // another file.
            string get_dbname = "uridata";
            ADODB.Connection get_conn;
            ADODB.Recordset get_re;
            string get_sql;

            string tblchk = get_mstname;
            // Example: "受注番号" sets table hamimei, column 予約番号, filter データー区分=4 and lbntable 1.
            // "発注番号" reads the same column with データー区分=14, so each gets its own maximum from the
            // shared table. A name with no case leaves table and column empty and keeps uridata.
            switch (tblchk)
            {
                case "顧客番号":
                    lbntable = 1;
                    get_filename = "顧客番号";
                    get_tablename = "kokyaku";
                    break;
                case "システム顧客番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "kokyaku";
                    break;
                case "仕入先番号":
                    lbntable = 1;
                    get_filename = "仕入先番号";
                    get_tablename = "siiresaki";
                    break;
                case "システム仕入先番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "siiresaki";
                    break;
                case "商品番号":
                    lbntable = 1;
                    get_filename = "商品番号";
                    get_tablename = "syouhin";
                    break;
                case "システム商品番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "syouhin";
                    break;
                case "社員番号":
                    lbntable = 1;
                    get_filename = "社員番号";
                    get_tablename = "syain";
                    break;
                case "システム社員番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "syain";
                    break;
                case "システム備考番号":
                    lbntable = 0;
                    get_filename = "備考番号";
                    get_tablename = "bikou";
                    break;
                case "システム事業所番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "jigyousyo";
                    break;
                case "システム口座番号":
                    lbntable = 0;
                    get_filename = "システム番号";
                    get_tablename = "kouza";
                    break;
                case "システム税率番号":
                    lbntable = 0;
                    get_filename = "システム税率番号";
                    get_tablename = "tax";
                    break;
                // Reads from the set_den_data file rather than uridata, and has no row filter.
                case "伝票印刷設定番号":
                    lbntable = 0;
                    get_filename = "伝票印刷設定番号";
                    get_tablename = "set_den_print";
                    get_dbname = "set_den_data";
                    break;
                case "支払方法番号":
                    lbntable = 0;
                    get_filename = "支払方法番号";
                    get_tablename = "pos_siharai_mst";
                    break;
                // 見積 rows are told apart from other hamimei rows by データー区分=5, so quote numbers
                // don't count orders or purchase orders stored in the same table.
                case "見積番号":
                    lbntable = 1;
                    get_filename = "見積番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=5)";
                    break;
                case "システム見積番号":
                    lbntable = 0;
                    get_filename = "システム見積番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=5)";
                    break;
                case "受注番号":
                    lbntable = 1;
                    get_filename = "予約番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=4)";
                    break;
                case "システム受注番号":
                    lbntable = 0;
                    get_filename = "システム予約番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=4)";
                    break;
                // Sales use データー区分 1 or 2. Purchases use 11 or 12 on the same urimei column, so
                // their number ranges are tracked separately.
                case "売上番号":
                    lbntable = 1;
                    get_filename = "売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=1 or データー区分=2)";
                    break;
                case "システム売上番号":
                    lbntable = 0;
                    get_filename = "システム売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=1 or データー区分=2)";
                    break;
                case "請求書番号":
                    lbntable = 0;
                    get_filename = "請求書番号";
                    get_tablename = "seikyu_no";
                    break;
                // 入金番号 has no separate column. It takes the maximum システム売買番号 among データー区分=3 rows,
                // and 支払番号 does the same for データー区分=20.
                case "入金番号":
                    lbntable = 0;
                    get_filename = "システム売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=3)";
                    break;
                case "発注番号":
                    lbntable = 1;
                    get_filename = "予約番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=14)";
                    break;
                case "システム発注番号":
                    lbntable = 0;
                    get_filename = "システム予約番号";
                    get_tablename = "hamimei";
                    get_where = " where (データー区分=14)";
                    break;
                case "仕入番号":
                    lbntable = 1;
                    get_filename = "売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=11 or データー区分=12)";
                    break;
                case "システム仕入番号":
                    lbntable = 0;
                    get_filename = "システム売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=11 or データー区分=12)";
                    break;
                case "支払番号":
                    lbntable = 0;
                    get_filename = "システム売買番号";
                    get_tablename = "urimei";
                    get_where = " where (データー区分=20)";
                    break;
                case "在庫番号":
                    lbntable = 0;
                    get_filename = "在庫伝票番号";
                    get_tablename = "zaimei";
                    break;
                // Both the column and the database differ here: the lookup goes to point.mdb
                // instead of uridata.
                case "ポイント伝票番号":
                    lbntable = 0;
                    get_filename = "ポイント伝票番号";
                    get_tablename = "pointmei";
                    get_dbname = "point";
                    break;
            }

            // The path is svpath\softpath\data\system\<get_dbname>.mdb. A missing file ends the
            // method with "0" before any connection is opened.
            string s_file = clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\" + get_dbname + ".mdb";
            if (System.IO.File.Exists(s_file) == false)
            {
                return p_returnnumr;
            }

            // The connection string comes from clfun.f_dbpro for the same get_dbname that was used
            // to build the file path checked above.
            get_conn = new ADODB.ConnectionClass();
            get_re = new ADODB.RecordsetClass();
            get_conn.Open(clfun.f_dbpro(get_dbname), "", "", 0);

            get_sql = "";

            if (lbntable == 1)
            {
                // Left-padding with twenty zeros and keeping the right twenty characters makes
                // text order match numeric order. Example: "99" becomes ...0099 and "123" becomes
                // ...0123, so the descending sort puts 123 first, whereas unpadded text would put
                // "99" first. Every row is returned, largest first.
                get_sql = "select right('00000000000000000000' & " + get_filename + ",20) as 最大使用番号 from " + get_tablename + get_where + " order by right('00000000000000000000' & " + get_filename + ",20) desc";
            }
            else
            {
                // For lbntable 0 the database computes the maximum, so the result has one row.
                get_sql = "select MAX(" + get_filename + ") as 最大使用番号 from " + get_tablename + get_where;
            }

            // A client-side, static, read-only cursor is enough, because the rows are only read
            // forward once.
            get_re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            get_re.Open(get_sql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 1);

            // The loop walks rows until the first one whose value, after clfun.Val and string
            // conversion, is not "0". With the padded query that is the largest usable entry, so
            // rows that convert to "0" are passed over. With the MAX query only one row is
            // checked.
            while (get_re.EOF == false)
            {
                p_returnnumr = Convert.ToString(clfun.Val(get_re.Fields["最大使用番号"].Value));
                if (p_returnnumr != "0")
                {
                    break;
                }
                get_re.MoveNext();
            }
            
            // The recordset and connection are closed before returning on the normal path. The
            // missing-file path returns before either is opened.
            get_re.Close();
            get_conn.Close();
            return p_returnnumr;

        }
        /// <summary>
        /// Adds the columns listed in get_addfild to get_tablename in database get_dbfile. Existing
        /// data is kept by rebuilding the table: the rows are copied to a trn_new_ table that has
        /// the extra columns, the new columns are filled with '' or 0, the original is dropped and
        /// recreated from trn_new_'s layout, the rows are copied back, and trn_new_ is dropped.
        /// </summary>
        public static void フィールド追加処理(string get_dbfile,string get_tablename
 , string get_addfild)
        {
            // set_dbfild.dat in trn_path receives one "name,type,size" line per added column. Any
            // nonzero result from the initial clear stops the method before the database is
            // touched.
            string file_name = clfun.g_kihon.trn_path + "set_dbfild.dat";
            int ans = clfun.テキストファイル_初期化削除(file_name);
            if (ans != 0)
            {
                return;
            }

            // add_fild is reached from this static method, so its arrays outlive a call. Clearing
            // slots 0 to 49 stops entries from an earlier call from being added again, and the
            // later loops only look at these 50 slots.
            for (int ii = 0; ii < 50; ii++)
            {
                add_fild.取得[ii] = "";
                add_fild.名称[ii] = "";
                add_fild.種類[ii] = "";
                add_fild.文字数[ii] = "";
            }
            string get_addbuf = get_addfild;
            int kk = 0;
            ADODB.Connection get_conn;
            ADODB.Recordset get_re;
            string gsql;
            string get_kind, get_str;
            string gizi_str;
            string conn_str;
            int i_count;

            // Each pass removes one "∴"-terminated entry from get_addbuf. kk counts the entries,
            // so the nth entry lands in slot n-1.
            while (get_addbuf != "")
            {
                // The entry is split with the second separator into name, type name and size, in
                // that order. 取得 keeps whatever is left after each split.
                add_fild.取得[kk] = clfun.文字区切01_文字取出(get_addbuf, "∴");
                get_addbuf = clfun.文字区切02_元文字列(get_addbuf, "∴");
                add_fild.名称[kk] = clfun.文字区切01_文字取出(add_fild.取得[kk], "");
                add_fild.取得[kk] = clfun.文字区切02_元文字列(add_fild.取得[kk], "");
                add_fild.種類[kk] = clfun.文字区切01_文字取出(add_fild.取得[kk], "");
                add_fild.取得[kk] = clfun.文字区切02_元文字列(add_fild.取得[kk], "");
                add_fild.文字数[kk] = clfun.文字区切01_文字取出(add_fild.取得[kk], "");
                // Writes the parsed triple as a comma-joined line, so the file mirrors what was
                // loaded into add_fild.
                clfun.テキストファイル_作成追加(file_name, add_fild.名称[kk] + "," + add_fild.種類[kk] + "," + add_fild.文字数[kk]);
                kk += 1;
            }

            get_conn = new ADODB.ConnectionClass();
            get_re = new ADODB.RecordsetClass();
            // conn_str is kept so the same database can be reopened several times during the
            // rebuild.
            conn_str = Convert.ToString(clfun.f_dbpro(get_dbfile));
            get_conn.Open(conn_str, "", "", 0);

            try
            {
                // Removes a trn_new_ table left by an earlier run so the new one can be created.
                // When none exists, the error is swallowed by the empty catch.
                get_re.Open("DROP TABLE  trn_new_" + get_tablename, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            }
            catch
            {
            }
            get_conn.Close();
            get_conn.Open(conn_str, "", "", 0);

            //details通常テーブル
            gsql = "select * from " + get_tablename;
            get_kind = "";
            get_str = "";

            get_re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // This recordset is read only for its field metadata (name, ADO type and DefinedSize),
            // which the loop below uses to copy the existing layout.
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // The ADOX catalog gets its own connection to the same file. Tables and columns are
            // created through it, while the ADODB connection runs the SQL.
            ADOX.Catalog db = new ADOX.CatalogClass();
            db.let_ActiveConnection(clfun.f_dbpro(get_dbfile));
            ADOX.Table tablenew = new ADOX.TableClass();
            tablenew.ParentCatalog = db;
            tablenew.Name = "trn_new_" + get_tablename;
            // gizi holds one column object per slot. kugiri indexes it: first the existing
            // columns, then the added ones continue from where the existing ones ended.
            ADOX.Column[] gizi = new ADOX.ColumnClass[500];
            gizi_str = "";
            get_kind = "";
            int get_int = 0;

            String[] ary1 = new String[100];


            int kugiri = 0;
            // kugiri and i_count advance together, so after this loop kugiri equals the source
            // field count. A field whose type matches no case still uses up a slot.
            for (i_count = 0; i_count < get_re.Fields.Count; kugiri++, i_count++)
            {
                gizi_str = Convert.ToString(get_re.Fields[i_count].Name);
                get_kind = Convert.ToString(get_re.Fields[i_count].Type);
                get_int = get_re.Fields[i_count].DefinedSize;
                ary1[i_count] = gizi_str;
                gizi[kugiri] = new ADOX.ColumnClass();
                gizi[kugiri].ParentCatalog = db;
                // Convert.ToString on the ADO type enum gives its member name, such as
                // "adInteger". Only five type names get a column, and a field of any other type is
                // not appended to trn_new_.
                switch (get_kind)
                {
                    case "adInteger":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adInteger;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        tablenew.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adInteger, 0);
                        break;

                    case "adUnsignedTinyInt":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        tablenew.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adUnsignedTinyInt, 0);
                        break;
                        
                    case "adSmallInt":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adSmallInt;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        tablenew.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adSmallInt, 0);
                        break;

                    // Variable-length text is recreated as adWChar with the source DefinedSize
                    // passed as the column size.
                    case "adVarWChar":
                        //Jet OLEDB:Allow Zero Length
                       
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adWChar;
                        gizi[kugiri].DefinedSize = get_int;
                        gizi[kugiri].Name = gizi_str;
                        // Zero-length strings are allowed only on text columns, which lets the
                        // later UPDATE store '' in added text columns.
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                        tablenew.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adWChar, get_int);
                        break;
                    case "adDouble":

                        gizi[kugiri].Type = ADOX.DataTypeEnum.adDouble;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        tablenew.Columns.Append(gizi[kugiri], ADOX.DataTypeEnum.adDouble, 0);
                        break;
                }

            }

            // An exception while building an added column ends this loop. Columns appended before
            // it are kept, and the table is still created below.
            try
            {


                // Slots with an empty or null name are skipped, so the gaps left by the clearing
                // loop add nothing.
                for (i_count = 0; i_count < 50; i_count++)
                {
                    if (add_fild.名称[i_count] != "" && add_fild.名称[i_count] != null)
                    {
                        gizi_str = add_fild.名称[i_count];
                        get_kind = add_fild.種類[i_count];
                        // The size text goes through clfun.Val and Convert.ToInt16. For adVarWChar
                        // it becomes the column size; the number types ignore it.
                        get_int = Convert.ToInt16(clfun.Val(add_fild.文字数[i_count]));

                        gizi[kugiri] = new ADOX.ColumnClass();
                        gizi[kugiri].ParentCatalog = db;
                        switch (get_kind)
                        {
                            case "adInteger":
                                gizi[kugiri].Type = ADOX.DataTypeEnum.adInteger;
                                gizi[kugiri].Name = gizi_str;
                                gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                                tablenew.Columns.Append(gizi[kugiri],
                               ADOX.DataTypeEnum.adInteger, 0);
                                break;
                            case "adUnsignedTinyInt":
                                gizi[kugiri].Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                                gizi[kugiri].Name = gizi_str;
                                gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                                tablenew.Columns.Append(gizi[kugiri],
                               ADOX.DataTypeEnum.adUnsignedTinyInt, 0);
                                break;

                            case "adSmallInt":
                                gizi[kugiri].Type = ADOX.DataTypeEnum.adSmallInt;
                                gizi[kugiri].Name = gizi_str;
                                gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                                tablenew.Columns.Append(gizi[kugiri],
                               ADOX.DataTypeEnum.adSmallInt, 0);
                                break;

                            case "adVarWChar":
                                //Jet OLEDB:Allow Zero Length
                                gizi[kugiri].Type = ADOX.DataTypeEnum.adWChar;
                                gizi[kugiri].DefinedSize = get_int;
                                gizi[kugiri].Name = gizi_str;
                                gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                                tablenew.Columns.Append(gizi[kugiri],
                               ADOX.DataTypeEnum.adWChar, get_int);
                                break;

                            case "adDouble":

                                gizi[kugiri].Type = ADOX.DataTypeEnum.adDouble;
                                gizi[kugiri].Name = gizi_str;
                                gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                                tablenew.Columns.Append(gizi[kugiri], ADOX.DataTypeEnum.adDouble, 0);
                                break;
                        }
                        kugiri++;
                        // Lets the form process pending window messages between columns.
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // Appending the table to the catalog creates trn_new_ in the database file, with the
            // existing columns followed by the added ones.
            db.Tables.Append(tablenew);
                
            // The catalog's connection is closed here. Before the catalog is used again it is
            // pointed at a fresh connection string.
            ADODB.Connection connnew =
                (ADODB.Connection)db.ActiveConnection;
            connnew.Close();


            get_re.Close();
            get_conn.Close();

            //すべての情報をnewにコピーする
            gsql = "INSERT INTO trn_new_" + get_tablename + " select * from " + get_tablename + " ";
            get_kind = "";
            get_str = "";
            // Reopened after being closed above. The INSERT below copies every row of the original
            // table into trn_new_.
            get_conn.Open(conn_str, "", "", 0);

            get_re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            //デフォルトの0を入力する
            gsql = "";
            // Builds one UPDATE that sets each added column: '' for adVarWChar and 0 for the other
            // types. Example: added A (adVarWChar) and B (adInteger) give "UPDATE trn_new_t set
            // A='',B=0".
            get_kind = "UPDATE trn_new_" + get_tablename + " set ";
            get_str = "";
            string eigou = "";
            // eigou is empty for the first added column and "," afterwards, so the comma goes only
            // between assignments.
            for (get_int = 0; get_int < 50; get_int++)
            {
                if (add_fild.名称[get_int] != "" && add_fild.名称[get_int] != null)
                {
                    if (add_fild.種類[get_int] == "adVarWChar")
                    {
                        get_str += eigou + add_fild.名称[get_int] + "=''";
                    }
                    else
                    {
                        get_str += eigou + add_fild.名称[get_int] + "=0";
                    }
                    eigou = ",";
                }
            }
            gsql = get_kind + get_str;
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //元テーブルを消す
            gsql = "DROP TABLE " + get_tablename;
            // From this point until the copy back below, the table's rows exist only in trn_new_.
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //新しいフィールドを作る
            //付加したフィールドでテーブルを作る
            db.let_ActiveConnection(clfun.f_dbpro(get_dbfile));
            ADOX.Table table = new ADOX.TableClass();
            gsql = "select * from trn_new_" + get_tablename;
            get_re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // trn_new_ now contains the added columns, so reading its metadata gives the full new
            // layout for the recreated original table.
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            table.ParentCatalog = db;
            table.Name = get_tablename;

            get_int = 0;
            gizi_str = "";
            get_kind = "";
            get_int = 0;
            kugiri = 0;
            // Uses the same type mapping as the first loop, with kugiri reset to 0 so the column
            // objects start again at slot 0.
            for (i_count = 0; i_count < get_re.Fields.Count; kugiri++, i_count++)
            {
                gizi_str = Convert.ToString(get_re.Fields[i_count].Name);
                get_kind = Convert.ToString(get_re.Fields[i_count].Type);
                get_int = get_re.Fields[i_count].DefinedSize;
                ary1[i_count] = gizi_str;
                gizi[kugiri] = new ADOX.ColumnClass();
                gizi[kugiri].ParentCatalog = db;
                switch (get_kind)
                {
                    case "adInteger":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adInteger;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        table.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adInteger, 0);
                        break;

                    case "adUnsignedTinyInt":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adUnsignedTinyInt;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        table.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adUnsignedTinyInt, 0);
                        break;

                    case "adSmallInt":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adSmallInt;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                        table.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adSmallInt, 0);
                        break;

                    case "adVarWChar":
                        gizi[kugiri].Type = ADOX.DataTypeEnum.adWChar;
                        gizi[kugiri].DefinedSize = get_int;
                        gizi[kugiri].Name = gizi_str;
                        gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                        table.Columns.Append(gizi[kugiri],
                       ADOX.DataTypeEnum.adWChar, get_int);
                        break;
                  
                    case "adDouble":

                            gizi[kugiri].Type = ADOX.DataTypeEnum.adDouble;
                            gizi[kugiri].Name = gizi_str;
                            gizi[kugiri].Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                            table.Columns.Append(gizi[kugiri], ADOX.DataTypeEnum.adDouble, 0);
                            break;
                }

            }

            // Creates the table under its original name, with the added columns included.
            db.Tables.Append(table);

            ADODB.Connection conn2 =
                (ADODB.Connection)db.ActiveConnection;

            conn2.Close();

            //基データーの情報を新しいフィールドテーブルに移す
            get_re.Close();
            // The connection is closed and reopened after the schema change before the rows are
            // copied back.
            get_conn.Close();
            get_conn.Open(conn_str, "", "", 0);

            // Moves all rows, including the defaulted added columns, from trn_new_ back into the
            // recreated table.
            gsql = "INSERT INTO " + get_tablename + " select * from trn_new_" + get_tablename + " ";
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            //第１テーブルは削除_________________________________
            gsql = "DROP TABLE trn_new_" + get_tablename;
            // With the data back in place, the temporary copy is dropped and the connection
            // closed.
            get_re.Open(gsql, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            get_conn.Close();

            // Clears set_dbfild.dat again once the rebuild is complete.
            ans = clfun.テキストファイル_初期化削除(file_name);

        }
        /// <summary>
        /// Creates one index on get_tablename for each column name listed in get_fild. All
        /// statements are sent through the recordset's Open on a single connection.
        /// </summary>
        public static void フィールドインデックス作成(string get_dbfile,string get_tablename
, string get_fild)
        {
            ADODB.Connection get_conn;
            ADODB.Recordset get_re;

            get_conn = new ADODB.ConnectionClass();
            get_re = new ADODB.RecordsetClass();
            get_conn.Open(Convert.ToString(clfun.f_dbpro(get_dbfile)), "", "", 0);
            get_re.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // get_buf is consumed from the front, one item per pass, until nothing is left.
            string get_buf = get_fild;
            string get_buf1 = "";
            string get_buf2 = "";
            int get_cnt = 0;

            while (get_buf != "")
            {
                get_buf1 = "";
                // The item before the first separator is taken out, and get_buf keeps the rest. An
                // empty item creates no index and does not advance get_cnt.
                get_buf1 = clfun.文字区切01_文字取出(get_buf, "");
                get_buf = clfun.文字区切02_元文字列(get_buf, "");
                if (get_buf1 != "")
                {
                    // Indexes are named index_0, index_1 and so on, in list order, starting from 0
                    // on every call. Example: two listed columns produce index_0 on the first and
                    // index_1 on the second.
                    get_buf2 = "CREATE INDEX index_" + Convert.ToString(get_cnt) + " ON " + get_tablename + " (" + get_buf1 + ")";
                    get_re.Open(get_buf2, get_conn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
                    get_cnt += 1;
                }
            }
            // The connection is closed once every listed item has been processed.
            get_conn.Close();
        }
    }
}
