/*
 * Backs this form's maintenance actions: wiping transaction tables and their counters, choosing
 * folders, testing a server path, and editing the counters kept in the bangou table under the 番号名
 * and 値 columns. Counter values reach the txt_no_* boxes from the table through 番号データー呼出, or from
 * ReceiveFileHelper through 番号最大値取得メイン_Click. They go back to disk when 番号作成登録_メイン処理_Click builds
 * a fresh trn_bangou_data.mdb and then swaps it in for bangou_data.mdb. NumberTabButton and
 * lab_no_toumsg are shown while edited counters are waiting to be saved. The receive-folder
 * buttons list, delete and reprocess .mdb/.dat file pairs in the local jyushin folder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using ADODB;
using ADOX;
using JRO;


namespace hanbai200
{
    public partial class mst_system : Form
    {

        /// <summary>
        /// Empties the detail and transaction tables of the database resolved by
        /// f_dbpro("uridata"), then deletes from bangou only the counter rows named in the WHERE
        /// list, so other keys such as システム顧客番号 keep their values. Last, it empties pointmei, but
        /// only when point.mdb exists.
        /// </summary>
        private void 明細消去()
        {
            ADODB.Connection cn = new ADODB.Connection();
            ADODB.Recordset rs = new ADODB.Recordset();

            ADODB.Connection cn_swk = new ADODB.Connection();
            ADODB.Recordset rs_swk = new ADODB.Recordset();

            // Each DELETE below runs through Recordset.Open on one shared connection; a row-less
            // statement returns no open recordset, so rs can take the next Open without a Close.
            cn.Open(Convert.ToString(clfun.f_dbpro("uridata")), "", "", 0);
            cn.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            rs.Open("delete from hamimei", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from urimei", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from zaimei", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from seikyu_no", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from simekanri", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            rs.Open("delete from syukai", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from syumei", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from syuuri", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from simekanri", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from pos_siharai", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);
            rs.Open("delete from submeisai", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);


            // cn is closed here and reopened for the point database further down, so one
            // Connection object serves two databases in turn.
            cn.Close();
            
            // The counters live in a separate database, so a second connection is needed for them.
            cn_swk.Open(Convert.ToString(clfun.f_dbpro("bangou_data")), "", "", 0);
            cn_swk.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            // The WHERE clause is one chain of OR conditions; a name missing from it is left in
            // bangou untouched.
            string cSQL = "delete from bangou ";
            cSQL = cSQL + " WHERE 番号名 = 'システム売上番号'";
            cSQL = cSQL + " or 番号名 = '売上番号'";
            cSQL = cSQL + " or 番号名 = 'システム見積番号'";
            cSQL = cSQL + " or 番号名 = '見積番号'";
            cSQL = cSQL + " or 番号名 = 'システム受注番号'";
            cSQL = cSQL + " or 番号名 = '受注番号'";
            cSQL = cSQL + " or 番号名 = 'システム発注番号'";
            cSQL = cSQL + " or 番号名 = '発注番号'";
            cSQL = cSQL + " or 番号名 = 'システム入金番号'";
            cSQL = cSQL + " or 番号名 = '入金番号'";
            cSQL = cSQL + " or 番号名 = '支払番号'";
            cSQL = cSQL + " or 番号名 = 'システム支払番号'";
            cSQL = cSQL + " or 番号名 = 'システム仕入番号'";
            cSQL = cSQL + " or 番号名 = '仕入番号'";
            cSQL = cSQL + " or 番号名 = 'システム買掛番号'";
            cSQL = cSQL + " or 番号名 = '買掛番号'";
            cSQL = cSQL + " or 番号名 = '請求書番号'";
            cSQL = cSQL + " or 番号名 = '在庫番号'";
            rs_swk.Open(cSQL, cn_swk, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            cn_swk.Close();


            //ポイントカード
            string f_path = clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\point.mdb";
            // The existence check is made on a path built from svpath and softpath, while the
            // connection below comes from f_dbpro("point"). The pointmei rows are only deleted
            // when the file is found at that built path.
            if (System.IO.File.Exists(f_path))
            {
                cn.Open(Convert.ToString(clfun.f_dbpro("point")), "", "", 0);
                cn.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

                rs.Open("delete from pointmei", cn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

                cn.Close();
            }

        }
        /// <summary>
        /// Shared focus handler for text boxes. It looks up help text by form name and control name
        /// and shows it in lab_komento. The cast throws if the handler is attached to a control
        /// that is not a TextBox.
        /// </summary>
        private void キー操作表示_取得_テキストボックス(object sender, EventArgs e)
        {
            this.lab_komento.Text = HelpText.操作説明(this.Name, ((TextBox)sender).Name);
        }

        /// <summary>
        /// Same lookup as the text-box handler, cast for ComboBox senders.
        /// </summary>
        private void キー操作表示_取得_コンボボックス(object sender, EventArgs e)
        {
            this.lab_komento.Text = HelpText.操作説明(this.Name, ((ComboBox)sender).Name);
        }

        /// <summary>
        /// Same lookup as the text-box handler, cast for Button senders.
        /// </summary>
        private void キー操作表示_取得_ボタン(object sender, EventArgs e)
        {
            this.lab_komento.Text = HelpText.操作説明(this.Name, ((Button)sender).Name);
        }

        /// <summary>
        /// Clears the help line, for example when focus leaves a control.
        /// </summary>
        private void キー操作表示_削除(object sender, EventArgs e)
        {
            this.lab_komento.Text = "";
        }



        //ＤＢ復元
        private void bt_bk_fukugen_Click(object sender, EventArgs e)
        {
            // first_flg is 99 for the whole time the modal openerr dialog is open. Afterwards it
            // is set to 0, not back to whatever value it had before.
            openerr fm3 = new openerr();
            clfun.g_kihon.first_flg = 99;
            fm3.ShowDialog();
            clfun.g_kihon.first_flg = 0;
        }


        /// <summary>
        /// 参照
        /// </summary>
        private void bt_fld_lopath_Click(object sender, EventArgs e)
        {

            // One handler serves two buttons. The sender's Name picks the dialog text here and the
            // target box below; any name other than bt_fld_lopath is treated as the server-path
            // button.
            if (Convert.ToString(((Button)sender).Name) == "bt_fld_lopath")
            {
                fbd.Description = "パソコンの　ローカルフォルダー（tk）フォルダーを選択してください。\r\r" +
                   "初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。"; //説明文
            }
            else
            {
                fbd.Description = "データ保存先のフォルダー（tk）フォルダーを選択してください。\r\r" +
                   "初期値は マイドキュメント内の[zaldalia]フォルダー内にあります。"; //説明文
            }
            string dir = "";
            DialogResult dr = fbd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                //選択されたフォルダを表示する
                dir = fbd.SelectedPath;
                // An empty or null path leaves both text boxes unchanged.
                if (dir == "" || dir == null) return;
                // The same name test as above sends the chosen folder to lopath or to srpath.
                if (Convert.ToString(((Button)sender).Name) == "bt_fld_lopath")
                {
                    this.lopath.Text = dir;
                }
                else
                {
                    this.srpath.Text = dir;
                }


            }
        }

        /// <summary>
        /// Tests the path typed in srpath by swapping it into the global svpath, reading one
        /// setting through f_dread, and then restoring the old svpath.
        /// </summary>
        private void bt_net_test_Click(object sender, EventArgs e)
        {
            lab_net_test.Text = "接続テスト中";
            // DoEvents repaints the label before the read, which can block for a while.
            System.Windows.Forms.Application.DoEvents();

            // The current svpath is saved so the global setting can be put back after the test.
            string sbf = clfun.g_kihon.svpath;
            clfun.g_kihon.svpath = Convert.ToString(this.srpath.Text);
            try
            {
                // The value read is only converted to Int64 and then discarded. Any exception,
                // whether from the read or from the conversion, lands in the catch block and
                // counts as a failed connection.
                Int64 c = Convert.ToInt64(clfun.Val(clfun.f_dread("han_kihon", "uridata_ver", "", 0)));
                lab_net_test.Text = "接続成功。画面右上の登録ボタンを押してください。";
            }
            catch
            {
                lab_net_test.Text = "接続失敗。再度設定してください。";
            }
            System.Windows.Forms.Application.DoEvents();
            // This runs after the try/catch, which swallows every exception, so svpath is restored
            // on success and on failure alike.
            clfun.g_kihon.svpath = sbf;
        }

        private void bt_pcid_Click(object sender, EventArgs e)
        {
            // Opens pcid_del as a modal dialog; this form waits until it closes.
            pcid_del fm = new pcid_del();
            fm.ShowDialog();
        }

        private void bt_bkup_Click(object sender, EventArgs e)
        {
            // flg_backup is set to 0 only after バックアップ処理 returns. If the backup throws, the flag
            // keeps its old value.
            clfun.バックアップ処理();
            clfun.g_kihon.flg_backup = 0;
        }



        /// <summary>
        /// Blanks the counter boxes and hides the save button and its notice, so the form shows no
        /// unsaved counter edits.
        /// </summary>
        private void 番号項目クリア処理()
        {
            this.txt_no_kokyaku_sys.Text = ""; this.txt_no_siiresaki_sys.Text = ""; this.txt_no_syouhin_sys.Text = ""; this.txt_no_syain_sys.Text = "" ;
            this.txt_no_bikou.Text = ""; this.txt_no_jimusyo.Text = ""; this.txt_no_kouza.Text = ""; this.txt_no_tax.Text = ""; this.txt_no_denprint.Text = "" ;
            this.txt_no_mitumori.Text = ""; this.txt_no_mitumori_sys.Text = ""; this.txt_no_jyuchu.Text = ""; this.txt_no_jyuchu_sys.Text = "";
            this.txt_no_uriage.Text = ""; this.txt_no_uriage_sys.Text = "";this.txt_no_simesei.Text = ""; this.txt_no_nyukin.Text = "";
            this.txt_no_hachu.Text = ""; this.txt_no_hachu_sys.Text = "";this.txt_no_siire.Text = ""; this.txt_no_siire_sys.Text = ""; this.txt_no_siharai.Text = "";
            this.txt_no_zaiko.Text = "";
            this.lab_no_toumsg.Visible = false;
            this.NumberTabButton.Visible = false;
        }

        /// <summary>
        /// Loads every bangou row into the matching txt_no_* box, using 番号名 as the key. Rows with
        /// unknown names fall to default and are ignored; if a name occurs twice, the later row
        /// overwrites the box.
        /// </summary>
        private void 番号データー呼出()
        {
            ADODB.Connection cn2 = new ADODB.Connection();
            ADODB.Recordset rs2 = new ADODB.Recordset();

            cn2.Open(Convert.ToString(clfun.f_dbpro("bangou_data")), "", "", 0);

            // The client cursor is set on the recordset, not on the connection, so only this read
            // uses it.
            rs2.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
            string cSQL = "select * from bangou";
            rs2.Open(cSQL, cn2, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            string id = "";
            string no = "";
            while(rs2.EOF != true)
            {
                id = Convert.ToString(rs2.Fields["番号名"].Value);
                // 値 is stored as text, so it is normalized through clfun.Val before display.
                no = Convert.ToString(clfun.Val(rs2.Fields["値"].Value)); //数値を文字列へ

                switch (id)
                {
                    case "システム顧客番号":
                        this.txt_no_kokyaku_sys.Text = no;
                        break;
                    case "システム仕入先番号":
                        this.txt_no_siiresaki_sys.Text = no;
                        break;
                    case "システム商品番号":
                        this.txt_no_syouhin_sys.Text = no;
                        break;
                    case "システム社員番号":
                        this.txt_no_syain_sys.Text = no;
                        break;
                    case "システム備考番号":
                        this.txt_no_bikou.Text = no;
                        break;
                    case "システム事業所番号":
                        this.txt_no_jimusyo.Text = no;
                        break;
                    case "システム口座番号":
                        this.txt_no_kouza.Text = no;
                        break;
                    case "システム税率番号":
                        this.txt_no_tax.Text = no;
                        break;
                    case "伝票印刷設定番号":
                        this.txt_no_denprint.Text = no;
                        break;
                    case "見積番号":
                        this.txt_no_mitumori.Text = no;
                        break;
                    case "システム見積番号":
                        this.txt_no_mitumori_sys.Text = no;
                        break;
                    case "受注番号":
                        this.txt_no_jyuchu.Text = no;
                        break;
                    case "システム受注番号":
                        this.txt_no_jyuchu_sys.Text = no;
                        break;
                    case "売上番号":
                        this.txt_no_uriage.Text = no;
                        break;
                    case "システム売上番号":
                        this.txt_no_uriage_sys.Text = no;
                        break;
                    case "請求書番号":
                        this.txt_no_simesei.Text = no;
                        break;
                    case "入金番号":
                        this.txt_no_nyukin.Text = no;
                        break;
                    case "発注番号":
                        this.txt_no_hachu.Text = no;
                        break;
                    case "システム発注番号":
                        this.txt_no_hachu_sys.Text = no;
                        break;
                    case "仕入番号":
                        this.txt_no_siire.Text = no;
                        break;
                    case "システム仕入番号":
                        this.txt_no_siire_sys.Text = no;
                        break;
                    case "支払番号":
                        this.txt_no_siharai.Text = no;
                        break;
                    case "在庫番号":
                        this.txt_no_zaiko.Text = no;
                        break;
                    //20180910追加
                    case "支払方法番号":
                        this.txt_no_sihahou.Text = no;
                        break;
                    case "ポイント伝票番号":
                        this.txt_no_point.Text = no;
                        break;
                    default:

                        break;
                }
                rs2.MoveNext();
            }
            rs2.Close();

            cn2.Close();

        }

        /// <summary>
        /// Asks for confirmation, then rebuilds the counter database in two steps. 番号作成登録_DB作成 must
        /// run first because 番号作成登録_保存 opens the trn_bangou_data.mdb file and its bangou table that
        /// the first step creates.
        /// </summary>
        private void 番号作成登録_メイン処理_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            ret = MessageBox.Show("番号を登録します", "番号登録",MessageBoxButtons.YesNo, MessageBoxIcon.None);
            if (ret == DialogResult.No) return;
            // The label and DoEvents show the busy message before the long synchronous work
            // starts; the UI does not respond again until both steps finish.
            this.lab_msg.Text = "只今処理中。\r他のボタンを触らないでください。";
            System.Windows.Forms.Application.DoEvents();

            //番号トランデータベース作成
            番号作成登録_DB作成();

            //データー列を作成
            番号作成登録_保存();

            this.lab_msg.Text = "";
            System.Windows.Forms.Application.DoEvents();
            //処理終了
            MessageBox.Show("番号登録完了しました", "完了");

        }


        /// <summary>
        /// Creates an empty trn_bangou_data.mdb in the server's data\system folder. It holds one
        /// bangou table with columns 番号名 (text, 20), 値 (text, 20) and 更新日 (integer), plus a
        /// non-unique index on 番号名. Any exception raised while building it is caught and dropped,
        /// so the caller gets no signal.
        /// </summary>
        private void 番号作成登録_DB作成()
        {
            //データベースファイルを作成
            string f_path = "trn_bangou_data.mdb";
            // Uses the server path svpath, so the file is built on the shared location rather than
            // on lopath.
            string p_path = clfun.g_kihon.svpath + @"\" + clfun.g_kihon.softpath + @"\data\system\";

            //先ず同名のファイルを削除

            if (System.IO.File.Exists(p_path + f_path))
            {
                // ADOX Catalog.Create fails when the target file already exists, so any leftover
                // temporary file is removed first.
                System.IO.File.Delete(p_path + f_path);
            }

            //続いてＤＢを作成

            ADOX.Catalog cat = new ADOX.Catalog();
            try
            {
                // The return value of this call is not used.
                clfun.f_dbpro(f_path);
                cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + p_path + f_path + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'");

                ADOX.Table tbl = new ADOX.Table();

                // ParentCatalog is assigned before any column properties are touched, because ADOX
                // only exposes provider-specific properties such as Allow Zero Length once a
                // column is bound to a catalog.
                tbl.ParentCatalog = cat;
                tbl.Name = "bangou";

                ADOX.Column clm = new ADOX.Column();

                clm.ParentCatalog = cat;
                clm.Type = ADOX.DataTypeEnum.adWChar;
                clm.DefinedSize = 20;
                clm.Name = "番号名";
                // Allowing zero-length strings means an empty name or value can be stored without
                // an error.
                clm.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                // The type and size passed to Append repeat the values already set on the column.
                tbl.Columns.Append(clm, ADOX.DataTypeEnum.adWChar, 20);

                ADOX.Column clm2 = new ADOX.Column();

                clm2.ParentCatalog = cat;
                clm2.Type = ADOX.DataTypeEnum.adWChar;
                clm2.DefinedSize = 20;
                clm2.Name = "値";
                clm2.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                tbl.Columns.Append(clm2, ADOX.DataTypeEnum.adWChar, 20);

                ADOX.Column clm3 = new ADOX.Column();

                clm3.ParentCatalog = cat;
                clm3.Type = ADOX.DataTypeEnum.adInteger;
                // 更新日 holds the long date value that 番号作成登録_保存 writes into every row.
                clm3.Name = "更新日";
                clm3.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                tbl.Columns.Append(clm3, ADOX.DataTypeEnum.adInteger, 0);

                cat.Tables.Append(tbl);

                ADODB.Connection cnn;
                ADODB.Recordset rs;

                // The connection that Create opened is reused: it is closed and reopened with the
                // same string, and then runs the DDL statement through a recordset.
                cnn = (ADODB.Connection)cat.ActiveConnection;
                cnn.Close();
                rs = new ADODB.Recordset();
                cnn.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + p_path + f_path + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'", "", "", 0);

                rs.CursorLocation = ADODB.CursorLocationEnum.adUseClient;
                // The index speeds up lookups by 番号名. It is not unique, so the table itself does
                // not reject duplicate names.
                string cSQL = "CREATE INDEX index_01 ON bangou (番号名)";
                rs.Open(cSQL, cnn, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, 0);

                cnn.Close();

            }
            catch (Exception err)// 例外オブジェクトを変数に代入
            {

            }




        }

        /* 番号作成登録 */
        private void 番号作成登録_保存()
        {
            // Every row written below gets this same 更新日 value.
            long now_date = ReceiveFileHelper.当日日付();
            ADODB.Connection cn3 = new ADODB.Connection();
            ADODB.Recordset rs3 = new ADODB.Recordset();

            string bang_db = "trn_bangou_data.mdb";
            string bang_path = clfun.g_kihon.svpath + "\\" + clfun.g_kihon.softpath + @"\data\system\" ;

            // Opens the temporary file just built; if 番号作成登録_DB作成 failed silently, this Open
            // throws.
            cn3.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + bang_path + bang_db + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'", "", "", 0);
            rs3.CursorLocation = ADODB.CursorLocationEnum.adUseClient;

            // Opening by table name gives an updatable recordset for AddNew and Update.
            rs3.Open("bangou", cn3, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockPessimistic, 0);

            // The loop runs i from 1 to 25 and adds one row per key. Case 25 sets i to -1; the
            // increment then makes it 0, the condition i > 0 fails, and the loop ends after
            // exactly 25 rows. The default case is never reached.
            for (int i = 1; i > 0; i++)
            {
                // AddNew starts the new row with 更新日 already set; the switch then fills 番号名 and 値.
                rs3.AddNew("更新日", now_date);
                switch (i)
                    {
                        case 1:
                            rs3.Fields["番号名"].Value = "システム顧客番号";
                            // Each value is passed through clfun.Val and back to a string, so the
                            // text stored in 値 is the normalized number rather than the raw box
                            // content.
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_kokyaku_sys.Text));
                            break;
                        case 2:
                            rs3.Fields["番号名"].Value = "システム仕入先番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_siiresaki_sys.Text));
                            break;
                        case 3:
                            rs3.Fields["番号名"].Value = "システム商品番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_syouhin_sys.Text));
                            break;
                        case 4:
                            rs3.Fields["番号名"].Value = "システム社員番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_syain_sys.Text));
                            break;
                        case 5:
                            rs3.Fields["番号名"].Value = "システム備考番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_bikou.Text));
                            break;
                        case 6:
                            rs3.Fields["番号名"].Value = "システム事業所番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_jimusyo.Text));
                            break;
                        case 7:
                            rs3.Fields["番号名"].Value = "システム口座番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_kouza.Text));
                            break;
                        case 8:
                            rs3.Fields["番号名"].Value = "システム税率番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_tax.Text));
                            break;
                        case 9:
                            rs3.Fields["番号名"].Value = "伝票印刷設定番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_denprint.Text));
                            break;
                        case 10:
                            rs3.Fields["番号名"].Value = "見積番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_mitumori.Text));
                            break;
                        case 11:
                            rs3.Fields["番号名"].Value = "システム見積番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_mitumori_sys.Text));
                            break;
                        case 12:
                            rs3.Fields["番号名"].Value = "受注番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_jyuchu.Text));
                            break;
                        case 13:
                            rs3.Fields["番号名"].Value = "システム受注番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_jyuchu_sys.Text));
                            break;
                        case 14:
                            rs3.Fields["番号名"].Value = "売上番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_uriage.Text));
                            break;
                        case 15:
                            rs3.Fields["番号名"].Value = "システム売上番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_uriage_sys.Text));
                            break;
                        case 16:
                            rs3.Fields["番号名"].Value = "請求書番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_simesei.Text));
                            break;
                        case 17:
                            rs3.Fields["番号名"].Value = "入金番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_nyukin.Text));
                            break;
                        case 18:
                            rs3.Fields["番号名"].Value = "発注番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_hachu.Text));
                            break;
                        case 19:
                            rs3.Fields["番号名"].Value = "システム発注番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_hachu_sys.Text));
                            break;
                        case 20:
                            rs3.Fields["番号名"].Value = "仕入番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_siire.Text));
                            break;
                        case 21:
                            rs3.Fields["番号名"].Value = "システム仕入番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_siire_sys.Text));
                            break;
                        case 22:
                            rs3.Fields["番号名"].Value = "支払番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_siharai.Text));
                            break;
                        case 23:
                            rs3.Fields["番号名"].Value = "在庫番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_zaiko.Text));
                            break;
                        case 24:
                            rs3.Fields["番号名"].Value = "支払方法番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_sihahou.Text));
                            break;
                        case 25:
                            rs3.Fields["番号名"].Value = "ポイント伝票番号";
                            rs3.Fields["値"].Value = Convert.ToString(clfun.Val(this.txt_no_point.Text));
                            //ループ切換え
                            i = -1;
                            break;
                        default:

                            break;
                    }
                    // Update commits the row begun by AddNew, writing 更新日 once more.
                    rs3.Update("更新日", now_date);

            }
            cn3.Close();

            //ファイル差し替え
            bang_db = "bangou_data.mdb";
            // The swap happens only when bangou_data.mdb already exists. The old file is deleted,
            // then trn_bangou_data.mdb is renamed to take its place. If no old file exists, the
            // new data stays under the trn_ name.
            if(System.IO.File.Exists(bang_path + bang_db))
            {
                System.IO.File.Delete(bang_path + bang_db);
                // Delete and then Move is not atomic: if Move fails after Delete has succeeded, no
                // bangou_data.mdb remains.
                System.IO.File.Move(bang_path + "trn_" + bang_db, bang_path + bang_db);
            }

            
        }

        /* 番号処理など */
        private void 番号最大値取得メイン_Click(object sender, EventArgs e)
        {
            // Fills every counter box with the value ReceiveFileHelper.使用可能最大番号取得 returns for that
            // key. Nothing is saved here; it only shows the save button and its notice.
            this.lab_msg.Text = "只今処理中\r他のボタンを触らないでください。";
            System.Windows.Forms.Application.DoEvents();


            string no_max  = "";
            // This uses the same 1 to 25 loop as 番号作成登録_保存: case 25 sets i to -1, the increment
            // brings it to 0, and the loop stops after all 25 keys.
            for (int i = 1;i>0;i++)
            {
                switch (i)
                {
                    case 1:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム顧客番号");
                        this.txt_no_kokyaku_sys.Text = no_max;
                        break;
                    case 2:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム仕入先番号");
                        this.txt_no_siiresaki_sys.Text = no_max;
                        break;
                    case 3:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム商品番号");
                        this.txt_no_syouhin_sys.Text = no_max;
                        break;
                    case 4:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム社員番号");
                        this.txt_no_syain_sys.Text = no_max;
                        break;
                    case 5:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム備考番号");
                        this.txt_no_bikou.Text =no_max;
                        break;
                    case 6:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム事業所番号");
                        this.txt_no_jimusyo.Text = no_max;
                        break;
                    case 7:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム口座番号");
                        this.txt_no_kouza.Text = no_max;
                        break;
                    case 8:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム税率番号");
                        this.txt_no_tax.Text = no_max;
                        break;
                    case 9:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("伝票印刷設定番号");
                        this.txt_no_denprint.Text = no_max;
                        break;
                    case 10:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("見積番号");
                        this.txt_no_mitumori.Text = no_max;
                        break;
                    case 11:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム見積番号");
                        this.txt_no_mitumori_sys.Text = no_max;
                        break;
                    case 12:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("受注番号");
                        this.txt_no_jyuchu.Text = no_max;
                        break;
                    case 13:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム受注番号");
                        this.txt_no_jyuchu_sys.Text = no_max;
                        break;
                    case 14:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("売上番号");
                        this.txt_no_uriage.Text = no_max;
                        break;
                    case 15:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム売上番号");
                        this.txt_no_uriage_sys.Text = no_max;
                        break;
                    case 16:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("請求書番号");
                        this.txt_no_simesei.Text = no_max;
                        break;
                    case 17:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("入金番号");
                        this.txt_no_nyukin.Text = no_max;
                        break;
                    case 18:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("発注番号");
                        this.txt_no_hachu.Text = no_max;
                        break;
                    case 19:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム発注番号");
                        this.txt_no_hachu_sys.Text = no_max;
                        break;
                    case 20:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("仕入番号");
                        this.txt_no_siire.Text = no_max;
                        break;
                    case 21:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("システム仕入番号");
                        this.txt_no_siire_sys.Text = no_max;
                        break;
                    case 22:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("支払番号");
                        this.txt_no_siharai.Text = no_max;
                        break;
                    case 23:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("在庫番号");
                        this.txt_no_zaiko.Text = no_max;
                        break;
                    case 24:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("支払方法番号");
                        this.txt_no_sihahou.Text = no_max;
                        break;
                    case 25:
                        no_max = ReceiveFileHelper.使用可能最大番号取得("ポイント伝票番号");
                        this.txt_no_point.Text = no_max;
                        //番号終了
                        i = -1;
                        break;
                    default:

                        break;
                }

            }

            // Showing the button and notice tells the user that the new values still have to be
            // saved with 番号作成登録_メイン処理_Click.
            this.NumberTabButton.Visible = true;
            this.lab_no_toumsg.Visible = true;


            this.lab_msg.Text = "";
            System.Windows.Forms.Application.DoEvents();
            MessageBox.Show("各番号の最大値を取得しました。\r\r「番号保存登録」ボタンにて保存してください。", "取得完了");

        }

        /// <summary>
        /// Any edit to a counter box reveals the save button and its notice, unless the button's
        /// Tag holds a value. Convert.ToString turns a null Tag into "", so a null Tag also counts
        /// as empty.
        /// </summary>
        private void 番号テキスト変更イベント_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.NumberTabButton.Tag) == "")
            {
                this.NumberTabButton.Visible = true;
                this.lab_no_toumsg.Visible = true;
            }
            
        }

        //受信フォルダ

        private void bt_kin_syori_Click(object sender, EventArgs e)
        {
            //ファイルリストに更新
            this.mi_jyu_list.Items.Clear();
            // Lists the local receive folder. Each .mdb file gets one entry, marked ○ when its
            // sibling .dat file exists and is exactly 15 bytes long, and × otherwise.
            string p = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\jyushin\\";
            string s1 = "";
            string s2 = "";//表示用
            long i;
            foreach (string fName in System.IO.Directory.GetFiles(p, "*.mdb"))
            {
                // Swaps the last three characters, mdb, for dat to get the status file that sits
                // beside each .mdb.
                s1 = fName.Substring(0, fName.Length - 3) + "dat";            //ファイル名からmdbを外しdatを添加
                // For a name of the form hanbai plus 9 characters plus .dat, the last 19
                // characters begin with hanbai. Substring(6, 9) then keeps those 9 characters,
                // which bt_kin_del_Click appends to hanbai to rebuild the path. A name shorter
                // than 15 characters here makes Substring throw.
                s2 = clfun.Right(s1, 19);          //ファイル名だけ取り出す
                s2 = s2.Substring(6, 9);          //日付取り出す

                if (System.IO.File.Exists(s1))
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(s1);
                    i = f.Length;
                    // 15 bytes is the size of the marker that bt_kin_syori_Click_1 writes, so ○
                    // marks a pair whose .dat still holds exactly that length.
                    if (i == 15)
                    {
                        s2 = "○" + s2;

                    }
                    else
                    {
                        s2 = "×" + s2;
                    }

                }
                else
                {
                    s2 = "×" + s2;
                }
                this.mi_jyu_list.Items.Add(s2);      //リストボックスに表示

            }
            // The selection is cleared, so bt_kin_del_Click refuses to run until the user picks an
            // entry again.
            this.mi_jyu_list.SelectedIndex = -1;
        }

        private void bt_kin_del_Click(object sender, EventArgs e)
        {
            if(this.mi_jyu_list.SelectedIndex == -1)
            {
                MessageBox.Show("リストから削除対象を選択してください", "未選択");
                return;
            }

            string h = Convert.ToString(this.mi_jyu_list.SelectedItem);
            // Removes the one-character ○ or × mark to leave the 9 characters that identify the
            // file pair.
            h = h.Substring(1); //○×を外す
            //ファイル削除
            string f_path = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\jyushin\\hanbai"  + h;
            
            // The .mdb and the .dat are each deleted only if present. Delete errors are swallowed,
            // so a locked file simply stays and shows up again in the refreshed list.
            if(System.IO.File.Exists(f_path + ".mdb"))
            {
                try
                {
                    System.IO.File.Delete(f_path + ".mdb");
                }
                catch
                {
                }

            }

            if (System.IO.File.Exists(f_path + ".dat"))
            {
                try
                {
                    System.IO.File.Delete(f_path + ".dat");
                }
                catch
                {
                }

            }

            // The list is rebuilt by calling the display handler directly with the same sender and
            // event arguments.
            bt_kin_syori_Click(sender, e);//リスト再描画
            System.Windows.Forms.Application.DoEvents();


        }

        /// <summary>
        /// Rewrites the .dat of every .mdb in the receive folder as a fresh 15-character marker,
        /// starts the receive program, and then refreshes the list.
        /// </summary>
        private void bt_kin_syori_Click_1(object sender, EventArgs e)
        {
            
            //再実行
            string f = clfun.g_kihon.lopath + "\\" + clfun.g_kihon.softpath + "\\data\\jyushin\\";
            this.lab_mi_msg.Text = "処理中です";
            System.Windows.Forms.Application.DoEvents();


            //fnameが　例　path/○○.mdbなのでdatをつけます
            string ss = "";
            //フォルダ内のデータ状態を作成
            foreach (string fname in System.IO.Directory.GetFiles(f, "*.mdb")) //mdbがあるかどうか
            {
                
                // The .dat name is derived the same way as in the list handler, so marker and list
                // refer to the same file.
                ss = fname.Substring(0, fname.Length - 3) + "dat";            //ファイル名からmdbを外しdatを添加
                if (System.IO.File.Exists(ss))
                {
                    System.IO.File.Delete(ss);

                }
                //新規作成
                System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(ss, System.IO.FileMode.Create));
                // StreamWriter's default UTF-8 encoding writes no BOM, so these 15 ASCII
                // characters make a 15-byte file. That is exactly the length the list marks with
                // ○.
                sw.Write("123456789012345");
                sw.Close();

            }

            // The list is refreshed right after this call returns. The message below says that
            // processing may still run for several minutes, so the list shown may not yet be
            // final.
            ReceiveFileHelper.受信プログラム起動();


            //完了後リストを再表示
            bt_kin_syori_Click(sender, e);

            // Tells the user to press the display button again later; an empty list means every
            // file has been processed.
            this.lab_mi_msg.Text = "処理終了しました。全て更新処理が終わるまで数分かかる場合もあります。\r\r後ほど、この画面で「表示処理」ボタンを押してください。\r下のリストが空白ならば全処理完了です。";
            System.Windows.Forms.Application.DoEvents();

        }
    }
}
